using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSRegistration.DataContracts
{
    /// <summary>
    /// Numbering starts at 1 and the following members continue implicitly, so NoBranch is 2 and
    /// RegistrationFailed is 6; reordering changes the codes callers see.
    /// </summary>
    [DataContract]
    public enum POSRegistrationErrorCodesEnum
    {
        // 0 is used by success responses

        /// <summary>
        /// Unique identifier is already assigned to a different POS
        /// </summary>
        [EnumMember]
        DifferentPOSAlreadyRegisteredUniqueIdentifier = 1,

        /// <summary>
        /// Branch does not exist 
        /// </summary>
        [EnumMember]
        NoBranch,

        /// <summary>
        /// POS does not exist 
        /// </summary>
        [EnumMember]
        NoPOS,

        /// <summary>
        /// POS is not defined as a POS that can be association with a mobile device 
        /// </summary>
        [EnumMember]
        POSNotDefinedAsMobilePOS,

        /// <summary>
        /// Unique identifier is already assigned to a POS
        /// </summary>
        [EnumMember]
        UniqueIdentifierAlreadyRegisteredByDifferentPOS,

        /// <summary>
        /// A general error - registration failed. Check Shared Service Log file for log errors/warnings/info that may explain the failure.. 
        /// </summary>
        [EnumMember]
        RegistrationFailed
    }
}
