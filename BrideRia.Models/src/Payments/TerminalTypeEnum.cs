using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    /// <summary>
    /// Indicates type of the terminal
    /// </summary>
    [DataContract]
    public enum TerminalTypeEnum
    {
        /// <summary>
        /// Enum for Unknown terminal Type
        /// </summary>
        [EnumMember]
        Unknown,

        /// <summary>
        /// Enum for POS terminal Type
        /// </summary>
        [EnumMember]
        POS,

        /// <summary>
        /// Enum for Web terminal Type
        /// </summary>
        [EnumMember]
        Web
    }
}
