#region

using System.Runtime.Serialization;

#endregion

namespace WeldaNia.Common.Transactions
{
    /// <summary>
    /// <see cref="GiftCardTransactionErrorCodeEnum"/>
    /// </summary>
    [DataContract]
    public enum GiftCardTransactionErrorCodeEnum
    {
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.None" />
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.MissingGiftCardItemInTransaction" />
        /// </summary>
        [EnumMember]
        MissingGiftCardItemInTransaction,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.ErrorOnSaveThirdPartyPayment" />
        /// </summary>
        [EnumMember]
        ErrorOnSaveThirdPartyPayment,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.ErrorResponse" />
        /// </summary>
        [EnumMember]
        ErrorResponse,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.ErrorOnUpdateTransactionDetails" />
        /// </summary>
        [EnumMember]
        ErrorOnUpdateTransactionDetails,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.ErrorOnUpdateThirdPartyPayment" />
        /// </summary>
        [EnumMember]
        ErrorOnUpdateThirdPartyPayment,
        /// <summary>
        /// <see cref="GiftCardTransactionErrorCodeEnum.SumToLoadNoValid" />
        /// </summary>
        [EnumMember]
        SumToLoadNoValid,

        /// <summary>
        /// Returned when an opened third-party payment already exists. The earlier operation has to
        /// be closed or rolled back before a new one starts.
        /// </summary>
        [EnumMember]
        ExistsOpenedThirdPartyPayment
    }
}
