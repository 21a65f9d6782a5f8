/*
 * Serializable campaign: identity, start, end, closing and last-modified dates, active and final
 * flags, header text, a BrideRia date, a proximity flag, a host name, and nested lists of free
 * texts, coupons and customers. The DateTime members start at DateTime.MinValue until assigned.
 * Nothing here ties Active or Final to any of the dates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Campaigns.DataContracts
{
    [DataContract]
    public class CampaignDTO
    {
        public CampaignDTO()
        {
            // All three lists start empty so callers can add items at once, and a new campaign
            // never exposes a null list until a caller replaces one.
            CampaignFreeText = new List<CampaignFreeTextDTO>();
            CampaignCoupons = new List<CampaignCouponDTO>();
            CampaignCustomers = new List<CampaignCustomerDTO>();
        }

        [DataMember]
        public int CampaignID { get; set; }

        [DataMember]
        public string CampaignCode { get; set; }

        [DataMember]
        public string CampaignDescription { get; set; }

        /// <summary>
        /// The constructor does not check that StartDate comes before EndDate.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue unless a closing date is assigned.
        /// </summary>
        [DataMember]
        public DateTime CampaignClosedDate { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public bool Final { get; set; }

        [DataMember]
        public string CampaignTextHeader { get; set; }

        [DataMember]
        public List<CampaignFreeTextDTO> CampaignFreeText { get; set; }

        [DataMember]
        public List<CampaignCouponDTO> CampaignCoupons { get; set; }

        [DataMember]
        public List<CampaignCustomerDTO> CampaignCustomers { get; set; }

        /// <summary>
        /// Like the other dates, stays DateTime.MinValue until set.
        /// </summary>
        [DataMember]
        public DateTime MovedToBrideRiaDate { get; set; }

        [DataMember]
        public bool IsProximityCampaign { get; set; }

        [DataMember]
        public string CampaignHostName { get; set; }
    }
}
