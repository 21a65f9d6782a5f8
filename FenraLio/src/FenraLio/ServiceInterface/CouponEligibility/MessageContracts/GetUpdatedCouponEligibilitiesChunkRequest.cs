/*
 * Extends the generic updated-data chunk request with coupon-eligibility filters: a club code, a
 * valid-only flag, whether used eligibilities are included, and a usage start date.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CouponEligibility.MessageContracts
{
	[DataContract]
	public class GetUpdatedCouponEligibilitiesChunkRequest : GetUpdatedDataChunkRequest
	{
		[DataMember]
		public string ClubCode { get; set; }
		[DataMember]
		public bool OnlyValid { get; set; }
		[DataMember]
		public bool IncludeUsedEligibilities { get; set; }
        [DataMember]
        public DateTime UsedFromDate { get; set; }
    }
}
