/*
 * Contract for handling mobile authentication requests. It lists pending requests, approves or
 * denies a specific request or a user's existence, and sends or verifies direct mobile
 * verification requests. Every operation returns a MobileAuthenticationRequestResponseDTO.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.MobileAuthentication.DataContracts;

namespace FenraLio.ServiceInterface.MobileAuthentication
{
    public interface IProtectedOnlineBrideRiaAuthenticationRequestsServiceContract : IContract
    {
        /// <summary>
        /// The caller passes in the request lifetime in minutes.
        /// </summary>
        [OperationContract]
        MobileAuthenticationRequestResponseDTO GetPendingAuthenticationRequests(int authenticationRequestLifeTimeInMinutes);

        /// <summary>
        /// The approve and deny operations each take a BrideRiaUser and the request ID as a string.
        /// </summary>
        [OperationContract]
        MobileAuthenticationRequestResponseDTO ApproveSpecificAuthenticationRequest(BrideRiaUser brideRiaUser, string authenticationRequestId);

        [OperationContract]
        MobileAuthenticationRequestResponseDTO DenySpecificAuthenticationRequest(BrideRiaUser brideRiaUser, string authenticationRequestId);

        [OperationContract]
        MobileAuthenticationRequestResponseDTO ApproveBrideRiaUserExistence(BrideRiaUser brideRiaUser, string authenticationRequestId);

        [OperationContract]
        MobileAuthenticationRequestResponseDTO DenyBrideRiaUserExistence(BrideRiaUser brideRiaUser, string authenticationRequestId);

        /// <summary>
        /// The two direct operations take a MobileAuthenticationRequestDTO instead of a user and a
        /// request ID.
        /// </summary>
        [OperationContract]
        MobileAuthenticationRequestResponseDTO SendDirectMobileVerificationRequest(MobileAuthenticationRequestDTO incomingMobileVerificationRequest);

        [OperationContract]
        MobileAuthenticationRequestResponseDTO VerifyMobileUserDirect(MobileAuthenticationRequestDTO mobileVerificationRequest);
    }
}
