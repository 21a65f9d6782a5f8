/*
 * Lists the result codes that transaction operations report. No member sets a value, so Success is
 * 0 and each later member is one higher in declaration order. DataContract and EnumMember let the
 * DataContractSerializer send members by name, so renaming a member changes what goes over the
 * wire. Inserting or reordering members shifts the integers that any numeric cast or stored number
 * relies on. Several names repeat members of other enums in this namespace that have different
 * numbers, so any conversion between them has to match by name. Appending new members at the end
 * keeps every existing number stable.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions
{
    /// <summary>
    /// <see cref="GeneralTransactionErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum GeneralTransactionErrorCodesEnum
    {
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.Success" />
        /// </summary>
        [EnumMember]
        Success,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MissingItemUsageOrderItem" />
        /// </summary>
        [EnumMember]
        MissingItemUsageOrderItem,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MissingOrInvalidPOSCustomerNumber" />
        /// </summary>
        [EnumMember]
        MissingOrInvalidPOSCustomerNumber,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.InvalidClubCode" />
        /// </summary>
        [EnumMember]
        InvalidClubCode,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.InvalidFirstSaleCode" />
        /// </summary>
        [EnumMember]
        InvalidFirstSaleCode,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.InvalidSecondSaleCode" />
        /// </summary>
        [EnumMember]
        InvalidSecondSaleCode,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.FailedCreatingPOSCustomerDetails" />
        /// </summary>
        [EnumMember]
        FailedCreatingPOSCustomerDetails,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MissingOrInvalidCurrencyCodeInCashPayment" />
        /// </summary>
        [EnumMember]
        MissingOrInvalidCurrencyCodeInCashPayment,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.FailedCreatingTransactionItem" />
        /// </summary>
        [EnumMember]
        FailedCreatingTransactionItem,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.TransactionAlreadyExistsByFinalTransactionNumber" />
        /// </summary>
        [EnumMember]
        TransactionAlreadyExistsByFinalTransactionNumber,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.FailedCreatingCreditCardPayment" />
        /// </summary>
        [EnumMember]
        FailedCreatingCreditCardPayment,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.FailedCreatingShipment" />
        /// </summary>
        [EnumMember]
        FailedCreatingShipment,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.TransactionAlreadyExistsByExternalOrderNumber" />
        /// </summary>
        [EnumMember]
        TransactionAlreadyExistsByExternalOrderNumber,
        /// <summary>
        /// ExternalOrderNumberLengthInvalid is 13, because Success at 0 and twelve more members
        /// come before it. It has no summary comment like its neighbours, but it serializes the
        /// same way.
        /// </summary>
        [EnumMember]
        ExternalOrderNumberLengthInvalid,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.ExternalOrderNumberIsMissing" />
        /// </summary>
        [EnumMember]
        ExternalOrderNumberIsMissing,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.RegisteredTransactionMismatchingItems" />
        /// </summary>
        [EnumMember]
        RegisteredTransactionMismatchingItems,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.TemporaryTransactionNumberAlreadyAssigned" />
        /// </summary>
        [EnumMember]
        TemporaryTransactionNumberAlreadyAssigned,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.NoRegisteredTemporaryTransactionNumber" />
        /// </summary>
        [EnumMember]
        NoRegisteredTemporaryTransactionNumber,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MissingTemporaryTransactionNumber" />
        /// </summary>
        [EnumMember]
        MissingTemporaryTransactionNumber,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.UnknownTransactionNumber" />
        /// </summary>
        [EnumMember]
        UnknownTransactionNumber,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MissingTransactionDetails" />
        /// </summary>
        [EnumMember]
        MissingTransactionDetails,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.MismatchingTransactionDetailsFromLastSaleCalculations" />
        /// </summary>
        [EnumMember]
        MismatchingTransactionDetailsFromLastSaleCalculations,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.OnlyOneClubPurchaseOrExtendItemAllowed" />
        /// </summary>
        [EnumMember]
        OnlyOneClubPurchaseOrExtendItemAllowed,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.FailedCreatingCoupon" />
        /// </summary>
        [EnumMember]
        FailedCreatingCoupon,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.AdditionalExternalOrderNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        AdditionalExternalOrderNumberLengthInvalid,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.SupplyBranchMissingOrInvalid" />
        /// </summary>
        [EnumMember]
        SupplyBranchMissingOrInvalid,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.AlternatePickupAddressCodeLengthInvalid" />
        /// </summary>
        [EnumMember]
        AlternatePickupAddressCodeLengthInvalid,
        /// <summary>
        /// <see cref="GeneralTransactionErrorCodesEnum.AlternatePickupAddressMissingOrInvalid" />
        /// </summary>
        [EnumMember]
        AlternatePickupAddressMissingOrInvalid,
        /// <summary>
        /// From here to the end no member has a summary comment. MissingItemUsage is 28, right
        /// after AlternatePickupAddressMissingOrInvalid at 27. It is a separate code from
        /// MissingItemUsageOrderItem, which is 1.
        /// </summary>
        [EnumMember]
        MissingItemUsage,
        /// <summary>
        /// POSCustomerConflictDefaultPOSCustomer is 29, and the next four missing-data codes run
        /// from 30 to 33.
        /// </summary>
        [EnumMember]
        POSCustomerConflictDefaultPOSCustomer,
        [EnumMember]
        MissingMobilePriceList,
        [EnumMember]
        MissingFinancialCustomer,
        [EnumMember]
        MissingItemPrice,
        [EnumMember]
        MissingTransactionCreatedDate,
        /// <summary>
        /// CaptureCrossPayResourceValidationFailed, CaptureCrossPayResourceChargeFailed and
        /// ReleaseCrossPayResourceChargeFailed are 34, 35 and 36.
        /// CaptureVirtualResourcesCrossPayErrorCodesEnum numbers its own codes separately, from
        /// None at 0 to FailedToReleaseCapturedCards at 5, so its values cannot be cast into this
        /// enum.
        /// </summary>
        [EnumMember]
        CaptureCrossPayResourceValidationFailed,
        [EnumMember]
        CaptureCrossPayResourceChargeFailed,
        [EnumMember]
        ReleaseCrossPayResourceChargeFailed,
        /// <summary>
        /// TransactionNotBalanced is 37.
        /// </summary>
        [EnumMember]
        TransactionNotBalanced,
        /// <summary>
        /// ErrorOnThirdPartyGiftCardOperation is 38. GiftCardTransactionErrorCodeEnum and
        /// LoadGiftCardErrorCodeEnum hold their own detailed codes, with ErrorResponse at 3 in
        /// each.
        /// </summary>
        [EnumMember]
        ErrorOnThirdPartyGiftCardOperation,
        [EnumMember]
        MissingChainCode,
        /// <summary>
        /// MissingPayments is 40, after MissingChainCode at 39.
        /// </summary>
        [EnumMember]
        MissingPayments,
        [EnumMember]
        ErrorOnRollBackLoadGiftCard,
        /// <summary>
        /// ErrorOnDistributeUsePoints, ErrorOnUsePointsOnline and ErrorOnCancelUsePointsOnline are
        /// 42, 43 and 44. ClubMemberPointsErrorCodesEnum keeps a separate 0 to 19 numbering for
        /// point usage.
        /// </summary>
        [EnumMember]
        ErrorOnDistributeUsePoints,
        [EnumMember]
        ErrorOnUsePointsOnline,
        [EnumMember]
        ErrorOnCancelUsePointsOnline,
        [EnumMember]
        PointsPerItemInValid,
        /// <summary>
        /// The cancellation codes run in a block from ExternalOrderNumberToCancelNotFound at 46 to
        /// TransactionIsRegisteredAsCancelledOrCancelling at 52. Inserting a member inside this
        /// block would renumber every code after it.
        /// </summary>
        [EnumMember]
        ExternalOrderNumberToCancelNotFound,
        [EnumMember]
        MultipleTransactionsWithExternalOrderNumberToCancelFound,
        [EnumMember]
        CancelExternalOrderNumberNotAllowedInCurrentAPIMode,
        [EnumMember]
        TransactionToCancelHasDifferentBranch,
        [EnumMember]
        TransactionToCancelHasDifferentPosCustomer,
        [EnumMember]
        RegisterCanceledTransactionFailed,
        [EnumMember]
        TransactionIsRegisteredAsCancelledOrCancelling,
        /// <summary>
        /// POSCustomerDetailNotAllowedInGeneralPOSCustomerTransaction is 53 and
        /// GeneralPOSCustomerNotAllowedInCurrentTransaction is 54.
        /// </summary>
        [EnumMember]
        POSCustomerDetailNotAllowedInGeneralPOSCustomerTransaction,
        [EnumMember]
        GeneralPOSCustomerNotAllowedInCurrentTransaction,
        /// <summary>
        /// CurrencyCodeUnKnown is 55 and ExchangeRateInvalid is 56. The unusual casing is part of
        /// the serialized name.
        /// </summary>
        [EnumMember]
        CurrencyCodeUnKnown,
        [EnumMember]
        ExchangeRateInvalid,
        /// <summary>
        /// MismatchingTransactionProcessType is 57 and MismatchingItemUsageOrder is 58.
        /// </summary>
        [EnumMember]
        MismatchingTransactionProcessType,
        [EnumMember]
        MismatchingItemUsageOrder,
        /// <summary>
        /// This is the last of 60 members, value 59. ModifyCouponsErrorCodesEnum has a member with
        /// the same name at value 4, and MissingTemporaryTransactionNumber and
        /// UnknownTransactionNumber also appear there as 1 and 2 rather than 18 and 19.
        /// </summary>
        [EnumMember]
        ActionNotAllowedTransactionHasAppliedBenefits
    }
}
