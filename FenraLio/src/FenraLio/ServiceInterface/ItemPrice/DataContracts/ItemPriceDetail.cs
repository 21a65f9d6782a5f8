/*
 * Holds one item's price lookup result: item code, barcode, the value that was searched for, VAT
 * percent, price after VAT, two package flags and a quantity, each serialized as a data member.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ItemPrice.DataContracts
{
    [DataContract]
    public class ItemPriceDetail
    {
        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string RequestedSearchValue { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public decimal VATPercent { get; set; }

        [DataMember]
        public decimal PriceAfterVAT { get; set; }

        [DataMember]
        public bool MultiplesByPackage { get; set; }

        [DataMember]
        public bool QuantityByPackage { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }
    }
}
