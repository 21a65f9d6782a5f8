/*
 * Lookup entry pairing a relative type code with its description, both starting as empty strings.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Relatives.DataContracts
{
    [DataContract]
    public class RelativeType
    {
        public RelativeType()
        {
            RelativeTypeCode = string.Empty;
            RelativeTypeDescription = string.Empty;
        }
        [DataMember]
        public string RelativeTypeCode { get; set; }
        [DataMember]
        public string RelativeTypeDescription { get; set; }
    }
}
