/*
 * Data contract enum of image path kinds, 0 to 3 from None; Local aliases File, Resources aliases
 * ResourceName.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum ImagePathType
    {
        [EnumMember]
        None,
        [EnumMember]
        Url,
        [EnumMember]
        File,
        Local = File,
        [EnumMember]
        ResourceName,
        Resources = ResourceName
    }
}
