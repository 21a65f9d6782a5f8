/*
 * Holds the specifications of one item. Only ItemCode and the ItemSpec list are serialized; the
 * twenty Spec properties are plain properties left out of the data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemSpecs
{
    [DataContract]
    public class ItemSpecs
    {
        public ItemSpecs()
        {
            // Starts the list empty so callers can add to it without a null check.
            // DataContractSerializer does not run constructors when deserializing, so after
            // deserialization the list is whatever the message carried.
            ItemSpec = new List<string>();
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public List<string> ItemSpec { get; set; }

        public string Spec1 { get; set; }
        public string Spec2 { get; set; }
        public string Spec3 { get; set; }
        public string Spec4 { get; set; }
        public string Spec5 { get; set; }
        public string Spec6 { get; set; }
        public string Spec7 { get; set; }
        public string Spec8 { get; set; }
        public string Spec9 { get; set; }
        public string Spec10 { get; set; }
        public string Spec11 { get; set; }
        public string Spec12 { get; set; }
        public string Spec13 { get; set; }
        public string Spec14 { get; set; }
        public string Spec15 { get; set; }
        public string Spec16 { get; set; }
        public string Spec17 { get; set; }
        public string Spec18 { get; set; }
        public string Spec19 { get; set; }
        public string Spec20 { get; set; }


    }
}
