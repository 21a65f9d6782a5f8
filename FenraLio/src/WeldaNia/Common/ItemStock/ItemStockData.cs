/*
 * Groups the per-location ItemStock records of one item with its totals for quantity, active
 * quantity and quantity in open orders; nothing here computes those totals from the list.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace WeldaNia.Common.ItemStock
{
    [DataContract]
    public class ItemStockData
    {

        [DataMember]
        public List<Common.ItemStock.ItemStock> ItemStockDetail { get; set; }

        [DataMember]
        public decimal QuantityInOpenOrders { get; set; }

        [DataMember]
        public decimal ActiveItemQuantity { get; set; }

        [DataMember]
        public decimal  ItemQuantity { get; set; }

        [DataMember]
        public string ItemCode { get; set; }
    }
}
