using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions

{
    /// <summary>
    /// <see cref="CouponErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum CouponErrorCodesEnum
    {
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.Success" />
        /// </summary>
        [EnumMember]
        Success,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.MissingCouponCode" />
        /// </summary>
        [EnumMember]
        MissingCouponCode,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.InvalidCouponCodeLength" />
        /// </summary>
        [EnumMember]
        InvalidCouponCodeLength,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.InvalidUniqueNumberLength" />
        /// </summary>
        [EnumMember]
        InvalidUniqueNumberLength,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.UnknownCouponCode" />
        /// </summary>
        [EnumMember]
        UnknownCouponCode,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.CouponIsForClubMembersOnly" />
        /// </summary>
        [EnumMember]
        CouponIsForClubMembersOnly,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.BirthdaySaleCouponCanBeUsedOnlyInBirthdayMonth" />
        /// </summary>
        [EnumMember]
        BirthdaySaleCouponCanBeUsedOnlyInBirthdayMonth,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.NoAvailableCouponEligibility" />
        /// </summary>
        [EnumMember]
        NoAvailableCouponEligibility,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.NotEligibleForCoupon" />
        /// </summary>
        [EnumMember]
        NotEligibleForCoupon,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.NoResponseFromServer" />
        /// </summary>
        [EnumMember]
        NoResponseFromServer,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.MissingIDNumberForActiveCoupon" />
        /// </summary>
        [EnumMember]
        MissingIDNumberForActiveCoupon,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.UniqueNumberUsedOnTransaction" />
        /// </summary>
        [EnumMember]
        UniqueNumberUsedOnTransaction,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.UniqueNumberNotFoundInWhiteList" />
        /// </summary>
        [EnumMember]
        UniqueNumberNotFoundInWhiteList,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.CouponUniqueNumberWasAlreadyUsed" />
        /// </summary>
        [EnumMember]
        CouponUniqueNumberWasAlreadyUsed,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.CouponSaleIsNotValid" />
        /// </summary>
        [EnumMember]
        CouponSaleIsNotValid,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.ZeroScans" />
        /// </summary>
        [EnumMember]
        ZeroScans,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.CouponManagedUniqueNumbersHasMoreThanOneScan" />
        /// </summary>
        [EnumMember]
        CouponManagedUniqueNumbersHasMoreThanOneScan,
        /// <summary>
        ///<see cref="CouponErrorCodesEnum.MissingUniqueNumberForActiveCoupon" />
        /// </summary>
        [EnumMember]
        MissingUniqueNumberForActiveCoupon
    }
}
