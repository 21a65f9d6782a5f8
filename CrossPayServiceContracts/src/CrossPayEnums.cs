/*
 * Enumerations shared by the CrossPay contracts: how a card's allocations may be used, a card's
 * execution type, a card's kind, and the status code that every ICrossPayContract operation
 * returns. Each is a DataContract with every member marked EnumMember, and the
 * DataContractSerializer sends such values by member name, so renaming a member changes the wire
 * form while reordering members does not.
 */
using System.Runtime.Serialization;

namespace CrossPayServiceContracts
{
    /// <summary>
    /// Members have no explicit values, so Exclusive is 0, and an unset field of this type holds
    /// Exclusive.
    /// </summary>
    [DataContract]
    public enum CrossPayCardAllocationsTransactionUsageEnum
    {
        [EnumMember]
        Exclusive,
        [EnumMember]
        Open,
        [EnumMember]
        OpenForMultiplePaymentTypes
    }

    [DataContract]
    public enum CrossPayCardExecutionTypeEnum
    {
        /// <summary>
        /// None is 0, the value of an unassigned field of this type.
        /// </summary>
        [EnumMember]
        None,
        [EnumMember]
        Payment,
        [EnumMember]
        Allocation
    }

    /// <summary>
    /// Money is 0, so a card type that is never set reads as Money.
    /// </summary>
    [DataContract]
    public enum CrossPayCardTypeEnum
    {
        [EnumMember]
        Money, //Money
        [EnumMember]
        MoneyByItems, //Alloctions&Money
        [EnumMember]
        QuantityByItems,  //Alloctions  
        [EnumMember]
        MoneyAndQuantityByItems //Combination
    }

    [DataContract]
    public enum CrossPayResponseErrorCodeEnum
    {
        /// <summary>
        /// None is -1 rather than 0, so default(CrossPayResponseErrorCodeEnum), which is 0, matches
        /// no named member and prints as 0.
        /// </summary>
        [EnumMember]
        None = -1,
        /// <summary>
        /// The members after this one count up from this explicit 1: CardIsBlocked is 2,
        /// GeneralError is 18 and CardExecutionTypeNotDefined is 50. Inserting a member above any
        /// of them shifts every numeric value that follows.
        /// </summary>
        [EnumMember]
        CardNumberNotExist = 1,
        [EnumMember]
        CardIsBlocked,
        [EnumMember]
        BalanceIsLessThenSumToCharge,
        [EnumMember]
        TransactionIdIsNotCorrect,
        [EnumMember]
        CardIsNotActivated,
        [EnumMember]
        TimeOutException,
        [EnumMember]
        CardIsAlreadyActive,
        [EnumMember]
        ChargingTransactionIsAlreadyCanceled,
        [EnumMember]
        ChargingTransactionIsNotExist,
        [EnumMember]
        CommError,
        [EnumMember]
        CardIsExpired,
        [EnumMember]
        ChargingTransactionCanNotBeCanceled,
        [EnumMember]
        TransactionTotalToPayIsNotCorrect,
        [EnumMember]
        RunningDateIsNotCorrect,
        [EnumMember]
        CancelingCardWithTransHistoryIsNotAllowed,
        [EnumMember]
        CardCanNotBeActivatedWithNearExpirationDate,
        [EnumMember]
        BalanceMustBeBiggerThenZeroForCharging,
        [EnumMember]
        GeneralError,
        [EnumMember]
        ClearingOrganizationIsNotExist,
        [EnumMember]
        IssuerOrganizationIsNotExist,
        [EnumMember]
        TransactionToCancelIsNotExist,
        [EnumMember]
        TransactionCanNotBeCanceled,
        [EnumMember]
        TransactionIsAlreadyCanceled,
        [EnumMember]
        ChargeSumMustBeBiggerThenZero,
        [EnumMember]
        LoadSumMustBeBiggerThenZero,
        [EnumMember]
        CardHasUnclosedTransactions,
        [EnumMember]
        CardBalanceCannotExceedMaxBalance,
        [EnumMember]
        PrepaidClubIsNotMatching,
        [EnumMember]
        ThisCardIsNotRechargable,
        [EnumMember]
        LoadingOperationCanBeMadeOnlyByIssuerOrganization,
        [EnumMember]
        ClearingOrganizationIsNotMatching,
        [EnumMember]
        CardIsNotMoneyType,
        [EnumMember]
        CardIsNotAllocationsType,
        [EnumMember]
        CardHasMoreThanOneAllocationsKit,
        [EnumMember]
        NoAllocationsToCharge,
        [EnumMember]
        CardAllocationsCompanyNotMatching,
        [EnumMember]
        ChargeIsBiggerThenAllocationBalance,
        [EnumMember]
        NoAllocationsToLoad,
        [EnumMember]
        ComponentDoesNotBelongToCardBalance,
        [EnumMember]
        ValidDaysNotDefinedForExpirationDateFromFirstTransaction,
        [EnumMember]
        AllocationsHasDuplicateKitComponents,
        [EnumMember]
        HasNegativeComponentAllocations,
        [EnumMember]
        CardHasDifferentAuthenticationSrv,
        [EnumMember]
        MissingMandatoryData,
        [EnumMember]
        CardIsNotVirtual,
        [EnumMember]
        CardAssignedToOtherCustomer,
        [EnumMember]
        BatchToAssignInPOSForCardTypeNotFound,
        [EnumMember]
        UnassignedCardsNotFoundInBatch,
        [EnumMember]
        CardIsNotExecutionTypePayment,
        [EnumMember]
        CardExecutionTypeNotDefined,
        /// <summary>
        /// This value stands apart at 99, outside the run from 1 to 50, so members added after
        /// CardExecutionTypeNotDefined take 51 onward and do not collide with it until that run
        /// reaches 99.
        /// </summary>
        [EnumMember]
        CanceledOnServer = 99
    }
}
