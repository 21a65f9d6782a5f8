/*
 * Defines three coupon service contracts: a creation request carrying CouponUniqueNumbers, a
 * response naming an invalid unique-number line, and a validation response.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using WeldaNia.Common.Coupons;

namespace FenraLio.ServiceInterface.Coupons.MessageContracts
{
	[DataContract]
	public class CreateCouponRequest : BaseApiRequest
	{
        public CreateCouponRequest()
		{
		}

	    public CreateCouponRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult, CouponUniqueNumbers couponUniqueNumbers)
			: base(uniquePosIdentifier, compressResult)
		{
			CouponUniqueNumbers = couponUniqueNumbers;
		}
	    

		[DataMember]
		public CouponUniqueNumbers CouponUniqueNumbers { get; set; }
	}

    [DataContract]
    public class CreateCouponUniqueNumbersResponse : BaseApiResponse
	{
        public CreateCouponUniqueNumbersResponse()
		{
		}

		/// <summary>
		/// The invalidCouponLineNumber argument is stored in InvalidUniqueNumberLineNumber.
		/// </summary>
		public CreateCouponUniqueNumbersResponse(int errorCode, int invalidCouponLineNumber)
		{
			ErrorCode = errorCode;
			InvalidUniqueNumberLineNumber = invalidCouponLineNumber;
		}

        /// <summary>
        /// Copies the result's error code and line number, and places its message in
        /// JalnerioError.ErrorMessage from the base class rather than in a member of its own.
        /// </summary>
        public CreateCouponUniqueNumbersResponse(CreateCouponUniqueNumbersResult createCouponUniqueNumbersResult)
		{
			ErrorCode = createCouponUniqueNumbersResult.ErrorCode;
			JalnerioError.ErrorMessage = createCouponUniqueNumbersResult.ErrorMessage;
            InvalidUniqueNumberLineNumber = createCouponUniqueNumbersResult.InvalidUniqueNumberLineNumber;
		}

		[DataMember]
        public int InvalidUniqueNumberLineNumber { get; set; }
	}

	/// <summary>
	/// Implements IBaseApiResponse directly instead of deriving from BaseApiResponse, so it
	/// declares ErrorCode and ErrorMessage itself; ErrorMessage has no DataMember and is not
	/// serialized.
	/// </summary>
	[DataContract]
	public class ValidateCouponResponse : IBaseApiResponse
	{
		public ValidateCouponResponse()
			: this(ApiErrorCodes.Ok)
		{

		}

		public ValidateCouponResponse(int errorCode)
		{
			ErrorCode = errorCode;
			CouponCodeError = string.Empty;
		}

		[DataMember]
		public int ErrorCode { get; set; }
		public string ErrorMessage { get; set; }
		[DataMember]
		public int CreateCouponErrorCode { get; set; }
		[DataMember]
		public string CouponCodeError { get; set; }
	}
}
