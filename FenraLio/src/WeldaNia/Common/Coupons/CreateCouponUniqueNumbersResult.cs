/*
 * A response that reports an error code and the line number of an invalid unique number.
 * ErrorMessage has no DataMember attribute, so it is not serialized.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Coupons
{
	[DataContract]
	public class CreateCouponUniqueNumbersResult : IBaseApiResponse
	{
		public CreateCouponUniqueNumbersResult() { }

		/// <summary>
		/// The invalidCouponLineNumber argument is stored in InvalidUniqueNumberLineNumber.
		/// </summary>
		public CreateCouponUniqueNumbersResult(int errorCode, int invalidCouponLineNumber)
		{
			ErrorCode = errorCode;
			InvalidUniqueNumberLineNumber = invalidCouponLineNumber;
		}

		[DataMember]
		public int ErrorCode { get; set; }

		public String ErrorMessage { get; set; }

		[DataMember]
		public int InvalidUniqueNumberLineNumber { get; set; }
	}
}
