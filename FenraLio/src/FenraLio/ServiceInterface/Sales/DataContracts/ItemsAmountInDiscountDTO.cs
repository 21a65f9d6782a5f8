/*
 * Holds one discount tier for a sale, an ItemsAmount paired with an ItemsDiscount, keyed by
 * SaleCode. Its NotActive flag is derived read-only from InternalNotActive.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ItemsAmountInDiscountDTO
    {
        [DataMember]
        public decimal ItemsAmount { get; set; }

        [DataMember]
        public decimal ItemsDiscount { get; set; }

        public string InternalNotActive { get; set; }

        /// <summary>
        /// Each read converts InternalNotActive through PriorityBoolConverter. The setter only
        /// satisfies the serializer and drops the value, so changing the flag means changing
        /// InternalNotActive.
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

        [DataMember]
        public string SaleCode { get; set; }

        public ItemsAmountInDiscountDTO()
        {
        }
    }
}
