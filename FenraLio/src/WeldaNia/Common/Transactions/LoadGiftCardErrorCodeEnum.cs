#region

using System.Runtime.Serialization;

#endregion

namespace WeldaNia.Common.Transactions
{
    /// <summary>
    /// <see cref="LoadGiftCardErrorCodeEnum"/>
    /// </summary>
    [DataContract]
    public enum LoadGiftCardErrorCodeEnum
    {
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.None" />
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.MissingGiftCardItemInTransaction" />
        /// </summary>
        [EnumMember]
        MissingGiftCardItemInTransaction,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.ErrorOnSaveThirdPartyPayment" />
        /// </summary>
        [EnumMember]
        ErrorOnSaveThirdPartyPayment,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.ErrorResponse" />
        /// </summary>
        [EnumMember]
        ErrorResponse,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.ErrorOnUpdateTransactionDetails" />
        /// </summary>
        [EnumMember]
        ErrorOnUpdateTransactionDetails,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.ErrorOnUpdateThirdPartyPayment" />
        /// </summary>
        [EnumMember]
        ErrorOnUpdateThirdPartyPayment,
        /// <summary>
        /// <see cref="LoadGiftCardErrorCodeEnum.SumToLoadNoValid" />
        /// </summary>
        [EnumMember]
        SumToLoadNoValid,

        /// <summary>
        /// This enum mirrors GiftCardTransactionErrorCodeEnum member for member. Any change should
        /// be applied to both so the values stay equal across them.
        /// </summary>
        [EnumMember]
        ExistsOpenedThirdPartyPayment
    }
}
