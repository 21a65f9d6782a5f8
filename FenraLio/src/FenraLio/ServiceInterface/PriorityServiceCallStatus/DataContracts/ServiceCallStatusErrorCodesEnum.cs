using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts
{
    /// <summary>
    /// InvalidServiceCallNumber covers a missing number, while ServiceCallNotFound means the number
    /// is well formed but unknown.
    /// </summary>
    [DataContract]
    public enum ServiceCallStatusErrorCodesEnum
    {
        /// <summary>
        /// Success.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Missing service call number
        /// </summary>
        [EnumMember]
        InvalidServiceCallNumber = 1,

        /// <summary>
        /// Given service call number does not exist in Priority
        /// </summary>
        [EnumMember]
        ServiceCallNotFound = 2
    }
}
