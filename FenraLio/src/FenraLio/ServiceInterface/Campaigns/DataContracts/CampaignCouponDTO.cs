/*
 * Serializable campaign coupon: code, image, message, header text, last-modified time and a list
 * of free-text entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Campaigns.DataContracts
{
    [DataContract]
    public class CampaignCouponDTO
    {
        public CampaignCouponDTO()
        {
            // A new coupon has an empty free-text list rather than null, until a caller assigns
            // another list.
            CampaignCouponFreeText = new List<CampaignCouponFreeTextDTO>();
        }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        [DataMember]
        public string CouponCode { get; set; }

        [DataMember]
        public string CouponImage { get; set; }

        [DataMember]
        public string CouponMessage { get; set; }

        [DataMember]
        public string CouponTextHeader { get; set; }

        [DataMember]
        public List<CampaignCouponFreeTextDTO> CampaignCouponFreeText { get; set; }
    }
}
