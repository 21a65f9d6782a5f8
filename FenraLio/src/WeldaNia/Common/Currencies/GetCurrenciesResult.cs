/*
 * A response that pairs an error code with a list of currencies. Currencies is non-null unless a
 * null list is passed in explicitly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Currencies
{
	[DataContract]
	public class GetCurrenciesResult : IBaseApiResponse
	{
		public GetCurrenciesResult() : this(0, new List<Currency>()) { }

		public GetCurrenciesResult(int errorCode, List<Currency> currencies)
		{
			ErrorCode = errorCode;
			Currencies = currencies;
		}

        /// <summary>
        /// The error-only form; for example, GetCurrenciesResult(5) gives ErrorCode 5 and an empty
        /// list.
        /// </summary>
        public GetCurrenciesResult(int errorCode)
        {
            ErrorCode = errorCode;
            Currencies = new List<Currency>();
        }

		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public List<Currency> Currencies { get; set; }	
	}
}
