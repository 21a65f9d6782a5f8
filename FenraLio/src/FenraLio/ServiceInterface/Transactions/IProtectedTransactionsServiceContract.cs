using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.ThirdPartyTransaction.DataContracts;
using FenraLio.ServiceInterface.Transactions.MessageContracts;

namespace FenraLio.ServiceInterface.Transactions
{
 /// <summary>
 /// Operations for final registration and third-party operations. These operations are keyed by the
 /// temporary transaction number issued when the transaction is opened.
 /// </summary>
 public interface IProtectedTransactionsServiceContract : IContract
 {
  /// <summary>
  /// Registers the final transaction.
  /// Consolidated including club & club membership
  /// </summary>
  /// <param name="registerFinalOrderRequest">The register final order request.</param>
  /// <returns></returns>
  [OperationContract]
  RegisterFinalOrderResponse RegisterFinalTransaction(RegisterFinalOrderRequest registerFinalOrderRequest);

  /// <summary>
  /// Saves the third party operation.
  /// </summary>
  /// <param name="thirdPartyOperation">The third party operation.</param>
  /// <returns></returns>
  [OperationContract]
  ThirdPartyOperation SaveThirdPartyOperation(ThirdPartyOperation thirdPartyOperation);

  /// <summary>
  /// Gets the third party operations.
  /// </summary>
  /// <param name="temporaryTransactionNumber">The temporary transaction number.</param>
  /// <returns></returns>
  [OperationContract]
  List<ThirdPartyOperation> GetThirdPartyOperations(string temporaryTransactionNumber);
 }
}
