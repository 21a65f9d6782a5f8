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
        [EnumMember]
        DuplicateThirdPartyPaymentError,
        [EnumMember]
        WebThirdPartyPaymentInisialiseError,
        [EnumMember]
        GiftCardValidationError,
        [EnumMember]
        GiftCardTransactionError,
        [EnumMember]
        RestThirdPartyPaymentError, // PIN Pad
        [EnumMember]
        RestThirdPartyPaymentValidationError, // PIN Pad
        [EnumMember]
        RegisterFinalOrderError,
        [EnumMember]
        CreateOrUpdatePosCustomerError,
        [EnumMember]
        DuplicateCreditCardError,
        [EnumMember]
        NotBelongCreditCardError,
        [EnumMember]
        VerificationError,
        [EnumMember]
        InvalidPaymentType
    }
}
