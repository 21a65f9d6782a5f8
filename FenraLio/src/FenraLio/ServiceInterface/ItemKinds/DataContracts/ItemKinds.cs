/*
 * Holds one item code with five numbered kind codes and five numbered kind descriptions, all plain
 * strings serialized as data members.
 */
using System.Runtime.Serialization;

namespace  FenraLio.ServiceInterface.ItemKinds.DataContracts
{
    [DataContract]
    public class ItemKinds
    {
        /// <summary>
        /// The empty constructor sets nothing, so every string, including unused slots, stays null
        /// until assigned.
        /// </summary>
        public ItemKinds()
        {
        }
        [DataMember]
        public string ItemCode { get; set; }
        [DataMember]
        public string KindCode1 { get; set; }
        [DataMember]
        public string KindCode2 { get; set; }
        [DataMember]
        public string KindCode3 { get; set; }
        [DataMember]
        public string KindCode4 { get; set; }
        [DataMember]
        public string KindCode5 { get; set; }
        [DataMember]
        public string KindDescription1 { get; set; }
        [DataMember]
        public string KindDescription2 { get; set; }
        [DataMember]
        public string KindDescription3 { get; set; }
        [DataMember]
        public string KindDescription4 { get; set; }
        [DataMember]
        public string KindDescription5 { get; set; }
    }
}
