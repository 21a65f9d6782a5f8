using System.ServiceModel;
using FenraLio.ServiceInterface.Transactions.MessageContracts;

namespace FenraLio.ServiceInterface.Transactions
{
    /// <summary>
    /// The transaction lifecycle is OpenTransaction, then UpdateTransaction, then CloseTransaction
    /// or RegisterFinalOrder. RegisterFinalOrder expects a transaction that has already been opened
    /// and updated, so calling it out of order should produce errors such as
    /// UnknownTransactionNumber or MismatchingTransactionDetailsFromLastSaleCalculations.
    /// ApproveTransaction and CancelTransactionApproval take the same request type and act as each
    /// other's inverse.
    /// </summary>
    public interface ITransactionsServiceContract : IContract
    {
        /// <summary>
        /// Registers final transaction already pre processed (OpenTransaction & UpdateTransaction)
        /// </summary>
        /// <param name="registerFinalOrderRequest">
        ///   <see cref="RegisterFinalOrderResponse"/>
        /// </param>
        [OperationContract]
        RegisterFinalOrderResponse RegisterFinalOrder(RegisterFinalOrderRequest registerFinalOrderRequest);

        /// <summary>
        /// Starts a transaction process
        /// </summary>
        /// <param name="openTransactionRequest">
        ///   <see cref="OpenTransactionRequest"/>
        /// </param>
        [OperationContract]
        OpenTransactionResponse OpenTransaction(OpenTransactionRequest openTransactionRequest);

        /// <summary>
        /// Updates a initiated transaction
        /// </summary>
        /// <param name="updateTransactionRequest">
        ///   <see cref="UpdateTransactionResponse"/>
        /// </param>
        [OperationContract]
        UpdateTransactionResponse UpdateTransaction(UpdateTransactionRequest updateTransactionRequest);

        /// <summary>
        /// Closes a initiated transaction
        /// </summary>
        /// <param name="closeTransactionRequest">
        ///   <see cref="CloseTransactionRequest"/>
        /// </param>
        [OperationContract]
        CloseTransactionResponse CloseTransaction(CloseTransactionRequest closeTransactionRequest);

        /// <summary>
        /// Gets temporary transaction details
        /// </summary>
        /// <param name="temporaryTransactionRequest">
        ///   <see cref="GetTemporaryTransactionRequest"/>
        /// </param>
        [OperationContract]
        GetTemporaryTransactionResponse GetTemporaryTransaction(GetTemporaryTransactionRequest temporaryTransactionRequest);

        /// <summary>
        /// Gets prerequisite transaction data
        /// </summary>
        /// <param name="prerequisiteTransactionDataRequest">
        ///   <see cref="GetPrerequisiteTransactionDataRequest"/>
        /// </param>
        [OperationContract]
        GetPrerequisiteTransactionDataResponse GetPrerequisiteTransactionData(GetPrerequisiteTransactionDataRequest prerequisiteTransactionDataRequest);

        /// <summary>
        /// Sets tansaction supplier status
        /// </summary>
        /// <param name="transactionSupplyStatusRequest">
        ///   <see cref="GetPrerequisiteTransactionDataResponse"/>
        /// </param>

        [OperationContract]
        SetTransactionSupplyStatusResponse SetTransactionSupplyStatus(SetTransactionSupplyStatusRequest transactionSupplyStatusRequest);

        /// <summary>
        /// Approves a transaction
        /// </summary>
        /// <param name="approveTransactionRequest">
        ///   <see cref="ApproveTransactionRequest"/>
        /// </param>

        [OperationContract]
        RegisterCalculatedOrderResponse ApproveTransaction(ApproveTransactionRequest approveTransactionRequest);

        /// <summary>
        /// Cancels a transaction approval
        /// </summary>
        /// <param name="approveTransactionRequest">
        ///   <see cref="ApproveTransactionRequest"/>
        /// </param>
        [OperationContract]
        RegisterCalculatedOrderResponse CancelTransactionApproval(ApproveTransactionRequest approveTransactionRequest);

        /// <summary>
        /// Adds coupons to a transaction
        /// </summary>
        /// <param name="addCouponsRequest">
        ///   <see cref="AddCouponsRequest"/>
        /// </param>
        [OperationContract]
        AddCouponsResponse AddCoupons(AddCouponsRequest addCouponsRequest);
    }
}
