/*
 * Response carrying an error code and the created membership, typed as
 * WeldaNia.Common.ClubMembership.ClubMembership rather than this service's own ClubMembership
 * contract.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ClubMembership;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class CreateClubMembershipResponse : BaseApiResponse
    {
        /// <summary>
        /// Reports ApiErrorCodes.Ok with a fresh membership, so ClubMembership is not null after
        /// this constructor.
        /// </summary>
        public CreateClubMembershipResponse() : this(ApiErrorCodes.Ok, new WeldaNia.Common.ClubMembership.ClubMembership()) { }

        public CreateClubMembershipResponse(int errorCode, WeldaNia.Common.ClubMembership.ClubMembership clubMembership)
        {
            this.ClubMembership = clubMembership;
            this.ErrorCode = errorCode;
        }

        [DataMember]
        public WeldaNia.Common.ClubMembership.ClubMembership ClubMembership { get; set; }
    }
}
