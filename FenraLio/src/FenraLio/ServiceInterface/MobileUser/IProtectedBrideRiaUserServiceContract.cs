/*
 * Declares two WCF operations: updating mobile user assets from a code and phone, and approving
 * POS customer messages by location.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.MobileUser.MessageContracts;

namespace FenraLio.ServiceInterface.MobileUser
{
    public interface IProtectedBrideRiaUserServiceContract 
    {
        /// <summary>
        /// A bool result carries no failure reason.
        /// </summary>
        [OperationContract]
        bool UpdateMobileUserAssets(string brideRiaCode, string brideRiaPhone);

        [OperationContract]
        MobilePosCustomerMatchResponse UpdatePOSCustomerMessagesByLocationApprove(UpdateBrideRiaPOSCustomerMessagesByLocationRequest updateBrideRiaPOSCustomerMessagesByLocationRequest);
        
    }
}
