/*
 * Data contract enum of size units, 0 to 3; Percent, Auto and Dp alias the member just before
 * each.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum GenericSizeType
    {
        [EnumMember]
        Pixels,
        [EnumMember]
        HeightPercent,
        Percent = HeightPercent,
        [EnumMember]
        WidthPercent,
        Auto = WidthPercent,
        [EnumMember]
        System,
        Dp = System
    }
}
