/*
 * Data contracts for a campaign tied to a chain and for its coupons, adding chain code, chain name
 * and free text to the base campaign and coupon types. Only members marked DataMember are part of
 * the serialized contract, and a chain campaign carries its coupons as a list of the chain coupon
 * type.
 */
using System.Collections.Generic;
using FenraLio.ServiceInterface.Campaigns.DataContracts;
using System.Runtime.Serialization;

namespace Jalnerio.Core.Models.Campaigns
{
    [DataContract]
    public class ChainCampaignCouponDTO : CampaignCouponDTO
    {
        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ChainName { get; set; }

        [DataMember]
        public string CampaignCode { get; set; }

        [DataMember]
        public string FreeText { get; set; }
    }

    [DataContract]
    public class ChainCampaignDTO : CampaignDTO
    {
        /// <summary>
        /// Starts with an empty coupon list so callers can add coupons without a null check; the
        /// data contract serializer skips constructors, so a deserialized object may still hold
        /// null.
        /// </summary>
        public ChainCampaignDTO()
        {
            this.CampaignCoupons = new List<ChainCampaignCouponDTO>();
        }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ChainName { get; set; }

        [DataMember]
        public string ChainImage { get; set; }

        [DataMember]
        public string FreeText { get; set; }

        [DataMember]
        public List<ChainCampaignCouponDTO> CampaignCoupons { get; set; }
    }
}
