/*
 * Holds one price tier for a sale: an ItemsAmount with two decimal prices, ItemsPrice and
 * ItemsPriceForSpecialVat, keyed by SaleCode. NotActive is computed on each read from
 * InternalNotActive.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    using System.Runtime.Serialization;

    [DataContract]
    public class ItemsAmountInPriceDTO
    {
        [DataMember]
        public decimal ItemsAmount { get; set; }

        [DataMember]
        public decimal ItemsPrice { get; set; }

        [DataMember]
        public decimal ItemsPriceForSpecialVat { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            // The empty setter ignores any value, including the one DataContractSerializer writes
            // on deserialization. The flag therefore always follows InternalNotActive, which is
            // not itself serialized.
            set { } // Does Not Set Because "Has No Setter Method".
        }

        public string InternalNotActive { get; set; }

        [DataMember]
        public string SaleCode { get; set; }

        public ItemsAmountInPriceDTO()
        {
        }
    }
}
