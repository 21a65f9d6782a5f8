using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemSpecs
{
    /// <summary>
    /// One spec value, with its spec number. Value and Description start empty rather than null.
    /// </summary>
    [DataContract]
    public class SpecValue
    {
        public SpecValue()
        {
            Value = string.Empty;
            Description = string.Empty;
        }

        [DataMember]
        public int SpecNumber { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
