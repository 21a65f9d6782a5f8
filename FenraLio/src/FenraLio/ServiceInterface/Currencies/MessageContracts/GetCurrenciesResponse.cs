/*
 * Returns a currency list with an error code. The parameterless and error-code-only constructors
 * both supply an empty list, so Currencies is null only when a caller passes null to the
 * two-argument form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.Currencies;

namespace FenraLio.ServiceInterface.Currencies.MessageContracts
{
	[DataContract]
	public class GetCurrenciesResponse : BaseApiResponse
	{
		public GetCurrenciesResponse() : this(ApiErrorCodes.Ok, new List<Currency>())
		{
		}

		public GetCurrenciesResponse(int errorCode, List<Currency> currencies)
		{
			ErrorCode = errorCode;
			Currencies = currencies;
		}

		public GetCurrenciesResponse(int errorCode)
		{
			ErrorCode = errorCode;
			Currencies = new List<Currency>();
		}

		[DataMember]
		public List<Currency> Currencies { get; set; }
	}
}
