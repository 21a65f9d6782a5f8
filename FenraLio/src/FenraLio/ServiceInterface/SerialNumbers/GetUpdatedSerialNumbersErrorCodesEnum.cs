using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.SerialNumbers
{
    /// <summary>
    /// Enumaration of <see cref="GetUpdatedSerialNumbersErrorCodesEnum" />
    /// </summary>
    public enum GetUpdatedSerialNumbersErrorCodesEnum
    {
        /// <summary>
        /// No Error Value <see cref="GetUpdatedSerialNumbersErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// InvalidRequestedChunkNumber Value <see cref="GetUpdatedSerialNumbersErrorCodesEnum.InvalidRequestedChunkNumber" />
        /// </summary>
        [EnumMember]
        InvalidRequestedChunkNumber
    }
}
