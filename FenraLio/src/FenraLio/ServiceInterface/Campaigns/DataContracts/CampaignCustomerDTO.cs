/*
 * Carries one campaign customer's state: identity number, coupon, the wish to join the mobile
 * club, and a set of BrideRia flags, a counter and a code. Each Internal* member is an
 * unserialized string or int sitting beside a typed serialized counterpart. Nothing in this class
 * converts between the two forms, so whoever fills the object must set both.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Campaigns.DataContracts
{
    [DataContract]
    public class CampaignCustomerDTO
    {
        public CampaignCustomerDTO()
        {
        }

        [DataMember]
        public string IdentityNumber { get; set; }

        [DataMember]
        public string CouponCode { get; set; }

        /// <summary>
        /// Not a data member, so this string never reaches the wire. Only WantsToJoinMobileClub is
        /// serialized.
        /// </summary>
        public string InternalWantsToJoinMobileClub { get; set; }

        [DataMember]
        public bool WantsToJoinMobileClub { get; set; }

        public string InternalMovedToBrideRia { get; set; }

        [DataMember]
        public bool MovedToBrideRia { get; set; }

        /// <summary>
        /// Integer form kept apart from LastModifiedDate. Setting either one leaves the other
        /// unchanged.
        /// </summary>
        public int InternalLastModifiedDate { get; set; }
        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// The name says "not" while the typed property is IsBrideRiaUser; nothing here converts
        /// one into the other.
        /// </summary>
        public string InternalIsNotBrideRiaUser { get; set; }

        [DataMember]
        public bool IsBrideRiaUser { get; set; }

        /// <summary>
        /// Plain counter. Nothing here increments, limits or resets it.
        /// </summary>
        [DataMember]
        public int FailedMovingToBrideRiaCount { get; set; }

        [DataMember]
        public bool IsBrideRiaMessageSent { get; set; }

        [DataMember]
        public bool IsBrideRiaMessageReceived { get; set; }

        [DataMember]
        public bool IsBrideRiaMessageOpened { get; set; }

        [DataMember]
        public bool IsBrideRiaMessageErased { get; set; }

        [DataMember]
        public bool IsBrideRiaMessageMarkAsFavorite { get; set; }

        [DataMember]
        public string BrideRiaCode { get; set; }
    }
}
