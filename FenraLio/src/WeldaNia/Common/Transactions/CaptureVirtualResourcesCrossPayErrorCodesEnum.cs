#region

using System.Runtime.Serialization;

#endregion

namespace WeldaNia.Common.Transactions
{
    /// <summary>
    /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum CaptureVirtualResourcesCrossPayErrorCodesEnum
    {
        /// <summary>
        /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum.MissingCardNumber" />
        /// </summary>
        [EnumMember]
        MissingCardNumber = 1,
        /// <summary>
        /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum.MissingSerialNumber" />
        /// </summary>
        [EnumMember]
        MissingSerialNumber = 2,
        /// <summary>
        /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum.MissingPrePaidClubId" />
        /// </summary>
        [EnumMember]
        MissingPrePaidClubId = 3,
        /// <summary>
        /// <see cref="CaptureVirtualResourcesCrossPayErrorCodesEnum.ZeroAmount" />
        /// </summary>
        [EnumMember]
        ZeroAmount = 4,
        /// <summary>
        /// Raised when captured cards could not be released. In that case the cards may still be
        /// held, so the caller has to handle the leftover capture.
        /// </summary>
        [EnumMember]
        FailedToReleaseCapturedCards = 5
    }
}
