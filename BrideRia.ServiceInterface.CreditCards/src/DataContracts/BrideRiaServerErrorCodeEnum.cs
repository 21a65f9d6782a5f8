using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    /// <summary>
    /// Used when ErrorCode is BrideRiaServerError. Implicit values depend on order, so add new
    /// members only at the end. Misspelled names stay as they are, since they form part of the
    /// contract.
    /// </summary>
    [DataContract]
    public enum BrideRiaServerErrorCodeEnum
    {
        [EnumMember]
        Success,

        [EnumMember]
        GeneralError,

        [EnumMember]
        ChargeInProccess,
        
        [EnumMember]
        UnknownChain,

        [EnumMember]
        UnknownUser,

        [EnumMember]
        AlreadyCancled,

        [EnumMember]
        TransactionIsCancelingTransaction,

        [EnumMember]
        InvalidRequestInitiator,

        [EnumMember]
        TransactionIsNotChargeAction,

        [EnumMember]
        UnknownCreditedTransaction,

        [EnumMember]
        CantCreditTheSameTransaction,

        [EnumMember]
        CreditedBalanceBelowCreditingSum,

        [EnumMember]
        CreditedTransactionCardNotAttachedToUser,

        [EnumMember]
        TransactionIsNotCreditAction,

        [EnumMember]
        MissingRedirectUrl,

        [EnumMember]
        DeniedByUser,

        [EnumMember]
        UserVerificationError,

        [EnumMember]
        CanceledByRequestInitiator,

        [EnumMember]
        UserNotMatchCreditedTransactionUsers,

        [EnumMember]
        MissingToken
    }
}
