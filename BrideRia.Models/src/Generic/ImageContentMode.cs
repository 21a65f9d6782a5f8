/*
 * Data contract enum of image content modes, implicitly 0 to 12 from ScaleToFill; AspectFit and
 * AspectFill alias the Scale members.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum ImageContentMode
    {
        [EnumMember]
        ScaleToFill,
        [EnumMember]
        ScaleAspectFit,
        AspectFit = ScaleAspectFit,
        [EnumMember]
        ScaleAspectFill,
        AspectFill = ScaleAspectFill,
        /// <summary>
        /// Redraw follows an alias, so it takes 3, one past AspectFill's value of 2.
        /// </summary>
        [EnumMember]
        Redraw,
        [EnumMember]
        Center,
        [EnumMember]
        Top,
        [EnumMember]
        Bottom,
        [EnumMember]
        Left,
        [EnumMember]
        Right,
        [EnumMember]
        TopLeft,
        [EnumMember]
        TopRight,
        [EnumMember]
        BootomLeft,
        [EnumMember]
        BottomRight
    }
}
