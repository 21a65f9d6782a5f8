/*
 * Adds a club code to the CrossSaleUserRequest fields. Both constructors only forward to the base,
 * leaving ClubCode null.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class GetClubMembershipRequest : CrossSaleUserRequest
    {
        [DataMember]
        public string ClubCode { get; set; }

        public GetClubMembershipRequest():base() { }

        public GetClubMembershipRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult) : 
            base(uniquePosIdentifier, compressResult) { }
    }
}
