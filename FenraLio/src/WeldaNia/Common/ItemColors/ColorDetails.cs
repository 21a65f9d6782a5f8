/*
 * A data contract for one colour: its code, descriptions in two languages and a base colour code.
 * There is no constructor, so all strings start null.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemColors
{
    [DataContract]
    public class ColorDetails
    {
        [DataMember]
        public string ColorCode { get; set; }
        [DataMember]
        public string ColorDescription { get; set; }
        [DataMember]
        public string ForeignLanguageColorDescription { get; set; }
        [DataMember]
        public string BaseColorCode { get; set; }
    }
}
