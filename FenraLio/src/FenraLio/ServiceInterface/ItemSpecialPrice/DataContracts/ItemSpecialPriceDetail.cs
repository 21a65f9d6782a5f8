/*
 * Describes one item's special price under a sale code: price, discount percent and sum, a price
 * for special VAT, and flags derived from stored strings.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ItemSpecialPrice.DataContracts
{
    [DataContract]
    public class ItemSpecialPriceDetail
    {
        [DataMember]
        public string SaleCode { get; set; }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal DiscountSum { get; set; }

        /// <summary>
        /// Private and not a data member; LastModifiedDate is computed from it through
        /// PrioriPOSDateTime.ConvertToDateValue.
        /// </summary>
        private int LastModifiedDateInternal { get; set; }

        [DataMember]
        public DateTime LastModifiedDate
        {
            get { return PrioriPOSDateTime.ConvertToDateValue(LastModifiedDateInternal); }
            set { }
        }

        /// <summary>
        /// Serialized as a bool computed from InternalIsNotActive by PriorityBoolConverter; the
        /// setter discards its value, so only InternalIsNotActive changes this flag.
        /// </summary>
        [DataMember]
        public bool IsNotActive
        {
            get { return PriorityBoolConverter.ConvertToBool(InternalIsNotActive); }
            set { }
        }

        public string InternalIsNotActive { get; set; }

        [DataMember]
        public decimal PriceForSpecialVat { get; set; }

        public string InternalIsPriceRise { get; set; }

        [DataMember]
        public bool IsPriceRise
        {
            get { return PriorityBoolConverter.ConvertToBool(InternalIsPriceRise); }
            set { }
        }
    }


}
