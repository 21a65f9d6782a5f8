/*
 * Response listing mobile club memberships alongside the base error fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ClubMembership.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class GetClubMembershipResponse : BaseApiResponse
    {
        [DataMember]
        public IList<MobileClubMembershipDTO> MobileClubsMembershipDTO { get; set; }

        /// <summary>
        /// Leaves the list null.
        /// </summary>
        public GetClubMembershipResponse() { }

        /// <summary>
        /// Keeps the caller's list by reference rather than copying it.
        /// </summary>
        public GetClubMembershipResponse(IList<MobileClubMembershipDTO> mobileClubsMembershipDto)
        {
            MobileClubsMembershipDTO = mobileClubsMembershipDto;
        }
    }
}
