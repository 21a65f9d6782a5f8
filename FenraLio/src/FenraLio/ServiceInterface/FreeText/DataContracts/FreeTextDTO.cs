/*
 * Holds one free-text line with its identifier and an Order value, all three serialized as data
 * members.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FreeText.DataContracts
{
    [DataContract]
    public class FreeTextDTO
    {
        [DataMember]
        public int LineID { get; set; }

        [DataMember]
        public string FreeText { get; set; }

        [DataMember]
        public int Order { get; set; }
    }

}
