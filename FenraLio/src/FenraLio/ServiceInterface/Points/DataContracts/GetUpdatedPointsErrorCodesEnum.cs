/*
 * Defines serializable error codes for updated-points requests.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Points.DataContracts
{
    [DataContract]
    public enum GetUpdatedPointsErrorCodesEnum
    {
        [EnumMember]
        None = 0,
        /// <summary>
        /// The values follow None implicitly: this one is 1 and the chunk error is 2.
        /// </summary>
        [EnumMember]
        MissingOrInvalidDate,
        [EnumMember]
        InvalidRequestedChunkNumber
    }
}
