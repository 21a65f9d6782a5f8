using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.ClubMembership.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.ClubMembership
{
    /// <summary>
    /// Membership lookups are keyed by the BrideRiaUser object instead of by employee credentials.
    /// </summary>
    public interface IProtectedCrossSaleClubMembershipServiceContract : IContract
    {
        /// <summary>
        /// Return a list of MobileClubMembershipDTO elements for the given BrideRia user
        /// </summary>
        /// 
        /// <param name="brideRiaUser">The BrideRiaUser which determines which Club Membership should be returned</param>
        /// 
        /// <returns>List of MobileClubMembershipDTO</returns>
        [OperationContract]
        IList<MobileClubMembershipDTO> GetMobileMemberships(BrideRiaUser brideRiaUser);

        /// <summary>
        /// The name is singular, but the method returns a list. The clubCode argument narrows the
        /// memberships returned to that club.
        /// </summary>
        [OperationContract]
        IList<MobileClubMembershipDTO> GetMobileMembership(BrideRiaUser brideRiaUser, string clubCode);


        /// <summary>
        /// Based on the POS Customer belonging to the given BrideRia user,
        /// return whether the BrideRia user have club membership with no IdentityWhenMissing value
        /// </summary>
        /// <param name="brideRiaUser">The BrideRiaUser which determines which Club Membership should be checked</param>
        /// <returns>true if the BrideRia user has club membership with no IdentityWhenMissing value, otherwise false</returns>
        [OperationContract]
        bool HasBrideRiaUserHaveMissingIdentityClubMembership(BrideRiaUser brideRiaUser);
    }

    /// <summary>
    /// Kept separate from the other membership contract so that the points lookup can be exposed on
    /// its own.
    /// </summary>
    public interface IProtectedOnlineCrossSaleClubMembershipServiceContract : IContract
    {
        /// <summary>
        /// Return the points associated with the mobile user's club membership code 
        /// </summary>
        /// 
        /// <param name="brideRiaUser">The BrideRiaUser which determines which Club Membership should be returned</param>
        /// 
        /// <returns>PointsPerPointsTypeDetails</returns>
        [OperationContract]
        PointsPerPointsTypeDetails GetClubMembershipPoints(BrideRiaUser brideRiaUser, string clubCode);
    }
}
