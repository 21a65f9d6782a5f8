/*
 * Coupon free-text entry that adds no members to FreeTextDTO and only chains to its parameterless
 * constructor.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.FreeText.DataContracts;

namespace FenraLio.ServiceInterface.Campaigns.DataContracts
{
    [DataContract]
    public class CampaignCouponFreeTextDTO : FreeTextDTO
    {
        public CampaignCouponFreeTextDTO() : base() { }
    }
}
