using System.ServiceModel;
using FenraLio.ServiceInterface.ClubMembership.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ClubMembership
{
    /// <summary>
    /// Creates a club membership for an existing POS customer. Failures are expected to be reported
    /// through CreateClubMembershipErrorCodesEnum.
    /// </summary>
    public interface IClubMembershipServiceContract: IContract
    {
        /// <summary>
        /// Create club membership for pos customer
        /// </summary>
        /// <param name="createClubMembershipRequest">The request containing all parameters regarding the club membership.</param>
        /// <returns>Response.</returns>
        [OperationContract]
        CreateClubMembershipResponse CreateClubMembership(CreateClubMembershipRequest createClubMembershipRequest);
    }
}
