using System.Runtime.Serialization;

namespace WeldaNia.Common.Coupons
{
    /// <summary>
    /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum CreateCouponUniqueNumbersErrorCodesEnum
    {
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.EmptyCoupon" />
        /// </summary>
        [EnumMember]
        EmptyCoupon = 1,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.CouponNotFoundOrInactive" />
        /// </summary>
        [EnumMember]
        CouponNotFoundOrInactive = 2,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.CouponIsNotManagedWhiteList" />
        /// </summary>
        [EnumMember]
        CouponIsNotManagedWhiteList = 3,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.CouponIsNotExternalSource" />
        /// </summary>
        [EnumMember]
        CouponIsNotExternalSource = 4,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.NoUniqueNumbers" />
        /// </summary>
        [EnumMember]
        NoUniqueNumbers = 5,
        /// <summary>
        /// <see cref="CreateCouponUniqueNumbersErrorCodesEnum.InvalidUniqueNumber" />
        /// </summary>
        [EnumMember]
        InvalidUniqueNumber = 6, 
    }
}
