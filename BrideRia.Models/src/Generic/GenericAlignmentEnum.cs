/*
 * Data contract enum of alignments numbered 0 to 3, with Center as default; Edges aliases Auto.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum GenericAlignmentEnum
    {
        [EnumMember]
        Center,
        [EnumMember]
        Right,
        [EnumMember]
        Left,
        [EnumMember]
        Auto,
        Edges = Auto
    }
}
