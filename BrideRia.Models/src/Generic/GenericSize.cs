/*
 * Pairs a float measurement with a GenericSizeType unit, as ViewFrame and GenericGridView use it.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericSize
    {
        [DataMember]
        public float Value { get; set; }

        [DataMember]
        public GenericSizeType Type { get; set; }
    }
}
