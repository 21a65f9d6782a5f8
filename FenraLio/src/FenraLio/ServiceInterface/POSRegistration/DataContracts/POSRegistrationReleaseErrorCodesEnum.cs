using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSRegistration.DataContracts
{
    /// <summary>
    /// Every value is explicit, so these codes stay fixed even if the members are reordered.
    /// </summary>
    [DataContract]
    public enum POSRegistrationReleaseErrorCodesEnum
    {
        // 0 is used by success responses

        /// <summary>
        /// Unique identifier for the given POS is not registered 
        /// </summary>
        [EnumMember]
        NoUniquePOSRegistration = 1,

        /// <summary>
        /// Branch does not exist 
        /// </summary>
        [EnumMember]
        NoBranch = 2,

        /// <summary>
        /// POS does not exist 
        /// </summary>
        [EnumMember]
        NoPOS = 3,

        /// <summary>
        /// A general error - failed to release. Check Shared Service Log file for log errors/warnings/info that may explain the failure.
        /// </summary>
        [EnumMember]
        FailedReleasing = 4
    }
}
