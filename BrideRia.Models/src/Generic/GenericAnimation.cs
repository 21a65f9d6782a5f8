/*
 * Describes an animation by its type and its duration. A new instance starts with type None and a
 * Duration of zero.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericAnimation
    {
        [DataMember]
        public AnimationTypeEnum AnimationType { get; set; }

        [DataMember]
        public int Duration { get; set; }

        public GenericAnimation()
        {
            AnimationType = AnimationTypeEnum.None;
        }
    }
}
