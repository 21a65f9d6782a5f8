/*
 * Carries one item code together with up to ten sale codes as a serializable data contract. Each
 * slot is a separate string property, so a reader checks Sale1Code through Sale10Code one by one,
 * and an unset slot stays null.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemSales
{
    [DataContract]
    public class ItemSale
    {
        [DataMember]
        public string ItemCode { get; set; }
        [DataMember]
        public string Sale1Code { get; set; }
        [DataMember]
        public string Sale2Code { get; set; }
        [DataMember]
        public string Sale3Code { get; set; }
        [DataMember]
        public string Sale4Code { get; set; }
        [DataMember]
        public string Sale5Code { get; set; }
        [DataMember]
        public string Sale6Code { get; set; }
        [DataMember]
        public string Sale7Code { get; set; }
        [DataMember]
        public string Sale8Code { get; set; }
        [DataMember]
        public string Sale9Code { get; set; }
        [DataMember]
        public string Sale10Code { get; set; }
    }
}
