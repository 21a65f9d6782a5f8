/*
 * Records the stock of one item at one warehouse location, and compares two records by their
 * location identity rather than by their quantities.
 */
#region

using System.Runtime.Serialization;

#endregion

namespace WeldaNia.Common.ItemStock
{
    [DataContract]
    public class ItemStock
    {
        #region

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string WarehouseCode { get; set; }

        [DataMember]
        public string WarehouseLocation { get; set; }

        [DataMember]
        public decimal ItemQuantity { get; set; }

        /// <summary>
        /// This has no DataMember, so it is not serialized with the other fields.
        /// </summary>
        public int InternalItemQuantity { get; set; }

        [DataMember]
        public decimal  QuantityInOpenOrders { get; set; }

        [DataMember]
        public decimal ActiveItemQuantity { get; set; }

        public bool Equals(ItemStock itemStock)
        {
            if (itemStock == null)
            {
                return false;
            }

            // Two records match when ItemCode, WarehouseCode and WarehouseLocation are equal as
            // strings, even if their quantities differ; null in the same field on both sides
            // counts as equal.
            return ItemCode == itemStock.ItemCode && WarehouseCode == itemStock.WarehouseCode &&
                   WarehouseLocation == itemStock.WarehouseLocation;
        }

        public bool Equals(object obj)
        {
            // The same reference returns true at once; any object that is not an ItemStock becomes
            // null through the as cast and so compares false.
            if (this == obj)
            {
                return true;
            }

            return Equals(obj as ItemStock);
        }

        #endregion
    }
}
