/*
 * Response carrying one flag for whether a mobile user has a club membership with missing
 * identity.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class HasMobileUserHaveMissingIdentityClubMembershipResponse : BaseApiResponse
    {
        [DataMember]
        public bool HasMobileUserHaveMissingIdentityClubMembership { get; set; }

        /// <summary>
        /// Leaves the flag false.
        /// </summary>
        public HasMobileUserHaveMissingIdentityClubMembershipResponse() { }

        public HasMobileUserHaveMissingIdentityClubMembershipResponse(bool hasMobileUserHaveMissingIdentityClubMembership)
        {
            HasMobileUserHaveMissingIdentityClubMembership = hasMobileUserHaveMissingIdentityClubMembership;
        }
    }
}
