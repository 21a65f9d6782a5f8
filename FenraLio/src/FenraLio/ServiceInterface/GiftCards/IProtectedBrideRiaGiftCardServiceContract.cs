using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using CrossPayServiceContracts;
using FenraLio.ServiceInterface.GiftCards.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards
{
    /// <summary>
    /// Card assignment uses the phone and code of the card holder. ReAssign takes both the owner's
    /// and the assignee's phone and code.
    /// </summary>
    public interface IProtectedBrideRiaGiftCardServiceContract : IContract
    {
        /// <summary>
        /// Call AssignVirtualCard for CrossSale
        /// </summary>
        /// <param name="cardNumber">The virtual card number</param>
        /// <param name="serialNumber">the virtual card serial number</param>
        /// <param name="brideRiaCode">The brideria code that ATT hold</param>
        /// <returns>true if the assign was successfully</returns>
        [OperationContract]
        bool AssignVirtualCard(string cardNumber, string serialNumber, string brideRiaPhone, string brideRiaCode);

        /// <summary>
        /// GetOptionalCrossPayCards
        /// </summary>
        [OperationContract]
        int GetOptionalCrossPayCards(BrideRiaUser brideRiaUser);

        /// <summary>
        /// GetVirtualCrossPayCards
        /// </summary>
        [OperationContract]
        List<CrossPayCardData> GetVirtualCrossPayCards(BrideRiaUser brideRiaUser);

        /// <summary>
        /// Call ReAssignVirtualCard for CrossSale
        /// </summary>
        /// <param name="cardNumber">The virtual card number</param>
        /// <param name="serialNumber">the virtual card serial number</param>
        /// <param name="cardOwnerBrideRiaPhone">BrideRiaPhone owner ATT</param>
        /// <param name="cardAssignedBrideRiaPhone">Crosal Phone assigned </param>
        /// <param name="cardOwnerBrideRiaCode">Crosal Code of Owner ATT</param>
        /// <param name="cardAssignedBrideRiaCode">Crosal Code of assigned ATT</param>
        /// <returns>true if the assign was successfully otherwise false</returns>
        [OperationContract]
        bool ReAssignVirtualCard(string cardNumber, string serialNumber, string cardOwnerBrideRiaCode,
                                 string cardOwnerBrideRiaPhone, string cardAssignedBrideRiaCode, string cardAssignedBrideRiaPhone);
    }
}
