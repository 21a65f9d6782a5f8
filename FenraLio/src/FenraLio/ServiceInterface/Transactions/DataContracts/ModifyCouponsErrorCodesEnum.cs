namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    /// <summary>
    /// <see cref="ModifyCouponsErrorCodesEnum"/>
    /// </summary>
    public enum ModifyCouponsErrorCodesEnum
    {
        /// <summary>
        ///<see cref="ModifyCouponsErrorCodesEnum.Success" />
        /// </summary>
        Success,
        /// <summary>
        ///<see cref="ModifyCouponsErrorCodesEnum.MissingTemporaryTransactionNumber" />
        /// </summary>
        MissingTemporaryTransactionNumber,
        /// <summary>
        ///<see cref="ModifyCouponsErrorCodesEnum.UnknownTransactionNumber" />
        /// </summary>
        UnknownTransactionNumber,
        /// <summary>
        ///<see cref="ModifyCouponsErrorCodesEnum.ThereAreFailedCoupons" />
        /// </summary>
        ThereAreFailedCoupons,
        /// <summary>
        ///<see cref="ModifyCouponsErrorCodesEnum.ActionNotAllowedTransactionHasAppliedBenefits" />
        /// </summary>
        ActionNotAllowedTransactionHasAppliedBenefits

    }
}
