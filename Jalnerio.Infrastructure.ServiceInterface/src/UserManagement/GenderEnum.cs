using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    /// <summary>
    /// Represents the gender of the user.
    /// </summary>
    [DataContract]
    public enum GenderEnum
    {
        /// <summary>
        /// The none
        /// </summary>
        [EnumMember]
        None = 0,
        UnSet = None,

        /// <summary>
        /// The Male
        /// </summary>
        [EnumMember]
        Male = 1,

        /// <summary>
        /// The Female
        /// </summary>
        [EnumMember]
        Female = 2,

        /// <summary>
        /// The Other
        /// </summary>
        [EnumMember]
        Other = 3
    }
}
