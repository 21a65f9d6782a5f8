using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    /// <summary>
    /// Represents the OS of user's device.
    /// </summary>
    [DataContract]
    public enum DeviceOsEnum
    {
        /// <summary>
        /// The Android
        /// </summary>
        [EnumMember]
        Android,

        /// <summary>
        /// The iOS
        /// </summary>
        [EnumMember]
        iOS
    }
}
