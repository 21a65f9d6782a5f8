using System.ServiceModel;
using FenraLio.ServiceInterface.ThirdPartyTransaction.MessageContracts;
using FenraLio.ServiceInterface.Transactions.MessageContracts;

namespace FenraLio.ServiceInterface.Transactions
{
 /// <summary>
 /// BrideRia-specific transaction operations. Most of them return RegisterCalculatedOrderResponse
 /// so that clients can handle the recalculated order the same way for each one.
 /// </summary>
 public interface IProtectedBrideRiaTransactionsServiceContract : IContract
 {
  /// <summary>
  /// Opens the club membership purchase transaction.
  /// Consolidated including club & club membership
  /// </summary>
  /// <param name="brideRiaClubMembershipTransactionRequest">The brideRia club membership transaction request.</param>
  /// <returns></returns>
  [OperationContract]
  RegisterCalculatedOrderResponse OpenClubMembershipPurchaseTransaction(
   BrideRiaClubMembershipTransactionRequest brideRiaClubMembershipTransactionRequest);

  /// <summary>
  /// Opens the club membership extend transaction.
  /// Consolidated including club & club membership
  /// </summary>
  /// <param name="brideRiaClubMembershipTransactionRequest">The brideRia club membership transaction request.</param>
  /// <returns></returns>
  [OperationContract]
  RegisterCalculatedOrderResponse OpenClubMembershipExtendTransaction(
   BrideRiaClubMembershipTransactionRequest brideRiaClubMembershipTransactionRequest);

  /// <summary>
  /// Updates the POS customer details on transaction.
  /// </summary>
  /// <param name="updatePOSCustomerOnTransactionRequest">The update POS customer on transaction request.</param>
  [OperationContract]
  RegisterCalculatedOrderResponse UpdatePOSCustomerDetailsOnTransaction(
   UpdatePOSCustomerOnTransactionRequest updatePOSCustomerOnTransactionRequest);

  /// <summary>
  /// Closes the purchase benefit transaction.
  /// </summary>
  /// <param name="closePurchaseBenefitTransactionRequest">The close purchase benefit transaction request.</param>
  /// <returns>Transaction respone that includes purchase benefit credit</returns>
  [OperationContract]
  RegisterCalculatedOrderResponse ClosePurchaseBenefitTransaction(
   ClosePurchaseBenefitTransactionRequest closePurchaseBenefitTransactionRequest);

  /// <summary>
  /// Loads the virtual cross pay card.
  /// Consolidated includes asset & card load
  /// </summary>
  /// <param name="loadBrideRiaVirtualCardRequest">The load cross sale virtual card request.</param>
  /// <returns></returns>
  [OperationContract]
  ThirdPartyTransactionResponse LoadVirtualCrossPayCard(LoadBrideRiaVirtualCardRequest loadBrideRiaVirtualCardRequest);

  /// <summary>
  /// Reverses a LoadVirtualCrossPayCard operation. Callers use it when the load fails or has to be
  /// undone, and it returns the same third-party response type as the load.
  /// </summary>
  [OperationContract]
  ThirdPartyTransactionResponse RollBackLoadVirtualCrossPayCardTransaction(
    RollBackLoadVirtualCrossPayCardTransactionRequest rollBackLoadVirtualCrossPayCardTransactionRequest);

  /// <summary>
  /// Opens the gift card purchase transaction.
  /// </summary>
  /// <param name="openGiftCardBrideRiaPurchaseTransactionRequest">The open gift card cross sale purchase transaction request.</param>
  /// <returns></returns>
  [OperationContract]
  RegisterCalculatedOrderResponse OpenGiftCardPurchaseTransaction(
   OpenGiftCardBrideRiaPurchaseTransactionRequest openGiftCardBrideRiaPurchaseTransactionRequest);
 }
}
