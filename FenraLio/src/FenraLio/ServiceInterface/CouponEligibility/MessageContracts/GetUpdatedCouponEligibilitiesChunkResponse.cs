/*
 * Returns one chunk of updated coupon eligibilities with the plain list, a compressed byte form,
 * the chunk's number, its start date-time and a last-chunk flag. The parameterless constructor
 * chains to the two-argument one with ApiErrorCodes.Ok and an empty list, so CouponEligibilities
 * is null only if a caller passes null. CompressedCouponEligibilities stays null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.CouponEligibility.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CouponEligibility.MessageContracts
{
	[DataContract]
	public class GetUpdatedCouponEligibilitiesChunkResponse : BaseApiResponse
	{
		public GetUpdatedCouponEligibilitiesChunkResponse()
			: this(ApiErrorCodes.Ok, new List<CouponEligibilityDetails>())
		{

		}

		public GetUpdatedCouponEligibilitiesChunkResponse(int errorCode, List<CouponEligibilityDetails> couponEligibilities)
		{
			ErrorCode = errorCode;
			CouponEligibilities = couponEligibilities;
		}

		[DataMember]
		public List<CouponEligibilityDetails> CouponEligibilities { get; set; }
		[DataMember]
		public byte[] CompressedCouponEligibilities { get; set; }
		[DataMember]
		public DateTime FromDateTime { get; set; }
		[DataMember]
		public int ChunkNumber { get; set; }
		[DataMember]
		public bool IsLastChunk { get; set; }
	}
}
