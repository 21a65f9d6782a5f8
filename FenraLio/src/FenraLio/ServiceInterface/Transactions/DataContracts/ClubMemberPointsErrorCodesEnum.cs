/*
 * Lists point-usage results with implicit values. None is 0 and each member is one higher, so
 * UsedPointsToCancelZeroOrNegative is 19. Unlike the neighbouring error enums, it has no
 * DataContract or EnumMember attributes. ExistsOpenedThirdPartyPayment is 12 here but 7 in the
 * gift card enums, so convert between them by name.
 */
namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    public enum ClubMemberPointsErrorCodesEnum
    {
        None ,
        NoBalance,
        RequestedUsedPointsBiggerThenMaximumPointsCanUse,
        RequestedUsedPointsNotValid,
        TotalPointsBeforeTransactionUnderMinimumPoints,
        RequestedUsedPointsBiggerThenBalance,
        IsProtectedUnderWritersLaw,
        NoValidMemberShipForUsePoints,
        ClubBlockUsePointsByItemUsage,
        MissingItemUsagePointUsage,
        ClubPointsAlreadyUsed,
        PointsToUseNotFound,
        ExistsOpenedThirdPartyPayment,
        ErrorOnRegisterThirdPartyPayment,
        TotalUsedPointsNegative,
        ErrorOnSaveUsePoints,
        ClubNotFound,
        MagneticCardNotScanned,
        CancelTransactionUsePointsNotFound,
        UsedPointsToCancelZeroOrNegative

    }
}
