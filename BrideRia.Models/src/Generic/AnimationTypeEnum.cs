/*
 * Data contract enum of animation types: None as 0, Defualt as 1.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum AnimationTypeEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        Defualt
    }
}
