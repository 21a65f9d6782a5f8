/*
 * Lists the outcomes a payment transaction can report, as a data contract whose serialized names
 * come only from members marked EnumMember.
 */
using System.Runtime.Serialization;
namespace BrideRia.Models.Payments.Transaction
{
    /// <summary>
    /// GeneralError is 0, so an unset result reads as an error, not Success, which is 1. Inserting
    /// members shifts every value after it.
    /// </summary>
    [DataContract]
    public enum BrideRiaTransactionResultEnum
    {
        [EnumMember]
        GeneralError, // NA
        [EnumMember]
        Success, // Ok
        [EnumMember]
        CalculateTransactionError,
        /// <summary>
        /// Aliases take the number of the member above, here 2, and carry no EnumMember, so they
        /// add no name to the contract and comparisons cannot tell them apart.
        /// </summary>
        CalculateTransactionFailed = CalculateTransactionError,
        [EnumMember]
        DuplicateThirdPartyPaymentError,
        DuplicateCampaignError = DuplicateThirdPartyPaymentError,
        [EnumMember]
        WebThirdPartyPaymentInisialiseError,
        TransactionCodeErrorByThirdPartyPayment = WebThirdPartyPaymentInisialiseError,
        [EnumMember]
        GiftCardValidationError,
        [EnumMember]
        GiftCardTransactionError,
        /// <summary>
        /// Being implicit, this is 7: GeneralError 0 counted up through the six members before it.
        /// </summary>
        [EnumMember]
        RestThirdPartyPaymentError, // PIN Pad
        TransactionCodeErrorByRestError = RestThirdPartyPaymentError,
        [EnumMember]
        RestThirdPartyPaymentValidationError, // PIN Pad
        TransactionCodeErrorValidatePaymentRest = RestThirdPartyPaymentValidationError,
        [EnumMember]
        RegisterFinalOrderError,
        TransactionCodeErrorPostTransactionFinal = RegisterFinalOrderError,
        [EnumMember]
        CreateOrUpdatePosCustomerError,
        [EnumMember]
        DuplicateCreditCardError,
        DuplicateCreditCard = DuplicateCreditCardError,
        [EnumMember]
        NotBelongCreditCardError,
        [EnumMember]
        VerificationError,
        [EnumMember]
        InvalidPaymentType,
        /// <summary>
        /// Last member, at 15; adding new members after it keeps every earlier value unchanged.
        /// </summary>
        [EnumMember]
        CanNotCreatePaymentChargeCreditCard
    }
}
