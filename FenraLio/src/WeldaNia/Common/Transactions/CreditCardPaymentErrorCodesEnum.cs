using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions

{
    /// <summary>
    /// <see cref="CreditCardPaymentErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum CreditCardPaymentErrorCodesEnum
    {
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        ///<see cref=" CreditCardPaymentErrorCodesEnum.MissingCardNumber" />
        /// </summary>
        [EnumMember]
        MissingCardNumber,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.InvalidCardIssuerCode" />
        /// </summary>
        [EnumMember]
        InvalidCardIssuerCode,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.InvalidCardClearingCode" />
        /// </summary>
        [EnumMember]
        InvalidCardClearingCode,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.InvalidNumberOfPayments" />
        /// </summary>
        [EnumMember]
        InvalidNumberOfPayments,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.MissingAuthorizationNumber" />
        /// </summary>
        [EnumMember]
        MissingAuthorizationNumber,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.MissingVoucherNumber" />
        /// </summary>
        [EnumMember]
        MissingVoucherNumber,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.MissingToken" />
        /// </summary>
        [EnumMember]
        MissingToken,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.CardNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        CardNumberLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.AuthorizationNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        AuthorizationNumberLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.VoucherNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        VoucherNumberLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.TokenLengthInvalid" />
        /// </summary>
        [EnumMember]
        TokenLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.MissingExpirationDate" />
        /// </summary>
        [EnumMember]
        MissingExpirationDate,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.ExpirationDateLengthInvalid" />
        /// </summary>
        [EnumMember]
        ExpirationDateLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.PaymentTypeNotFound" />
        /// </summary>
        [EnumMember]
        PaymentTypeNotFound,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.MissingCreditCardPaymentDetails" />
        /// </summary>
        [EnumMember]
        MissingCreditCardPaymentDetails,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.CreditTypeNotDefined" />
        /// </summary>
        [EnumMember]
        CreditTypeNotDefined,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.InvalidCreditType" />
        /// </summary>
        [EnumMember]
        InvalidCreditType,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.NullCreditCardPaymentLine" />
        /// </summary>
        [EnumMember]
        NullCreditCardPaymentLine,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.CreditTypeNotSupported" />
        /// </summary>
        [EnumMember]
        CreditTypeNotSupported,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.CustomerPhoneNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        CustomerPhoneNumberLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.ThirdPartyTransactionIDLengthInvalid" />
        /// </summary>

        [EnumMember]
        ThirdPartyTransactionIDLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.ThirdPartyTransactionCardSerialNumberLengthInvalid" />
        /// </summary>
        [EnumMember]
        ThirdPartyTransactionCardSerialNumberLengthInvalid,
        /// <summary>
        ///<see cref="CreditCardPaymentErrorCodesEnum.ThirdPartyCardIssuerIdLengthInvalid" />
        /// </summary>
        [EnumMember]
        ThirdPartyCardIssuerIdLengthInvalid
    }
}
