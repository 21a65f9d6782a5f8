using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    /// <summary>
    /// Implicit values: Unknown 0, Jalnerio 1, Chain 2, Branch 3. Unknown, as 0, is the default.
    /// </summary>
    [DataContract]
    public enum TerminalHierarchyEnum
    {
        /// <summary>
        /// Enum for Unknown level
        /// </summary>
        [EnumMember]
        Unknown,

        [EnumMember]
        Jalnerio,

        /// <summary>
        /// Enum for Chain Level
        /// </summary>
        [EnumMember]
        Chain,

        /// <summary>
        /// Enum for Branch Level
        /// </summary>
        [EnumMember]
        Branch
    }
}
