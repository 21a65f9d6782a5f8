/*
 * Holds two decimal amounts for one sale, TotalPriceToActivateSale and SalePrice, tied to the sale
 * by SaleCode. NotActive is not stored: it is worked out from the unserialized string
 * InternalNotActive each time it is read.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ItemSalePriceYPayZDTO
    {
        [DataMember]
        public decimal TotalPriceToActivateSale { get; set; }

        [DataMember]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// DataContractSerializer needs a setter on a DataMember property, so one exists but
        /// discards its value; after deserialization NotActive is still whatever InternalNotActive
        /// converts to.
        /// </summary>
        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            set { } // Does Not Set Because "Has No Setter Method".
        }

        /// <summary>
        /// Has no DataMember, so it is left out of the contract, yet it is the only input NotActive
        /// reads.
        /// </summary>
        public string InternalNotActive { get; set; }

        [DataMember]
        public string SaleCode { get; set; }

        public ItemSalePriceYPayZDTO()
        {
        }
    }
}
