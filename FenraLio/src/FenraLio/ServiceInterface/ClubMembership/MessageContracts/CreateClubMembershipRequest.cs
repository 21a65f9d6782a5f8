/*
 * Request to create a club membership, adding a customer number, club code, member number and a
 * join-default-club flag to the base request fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class CreateClubMembershipRequest : BaseApiRequest
    {
        public CreateClubMembershipRequest() : base() { }

        /// <summary>
        /// Passes only the POS identifier and compression flag to BaseApiRequest, leaving the four
        /// added members unset.
        /// </summary>
        public CreateClubMembershipRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult) : 
            base(uniquePosIdentifier, compressResult) { }

        [DataMember]
        public string PosCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubMemberNumber { get; set; }

        [DataMember]
        public bool JoinDefaultClub { get; set; }
    }
}
