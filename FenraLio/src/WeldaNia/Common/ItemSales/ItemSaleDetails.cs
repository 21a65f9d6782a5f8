/*
 * Describes a sale that applies to an item: its codes, prices with and without VAT, discounts, and
 * four flags that are exposed as booleans but stored as strings.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.ItemSales
{
    [DataContract]
    public class ItemSaleDetails
    {
        #region
        [DataMember]
        public string SaleCode { get; set; }
        [DataMember]
        public string SaleTypeCode { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public decimal PriceNoVAT { get; set; }
        [DataMember]
        public decimal DiscountPercent { get; set; }
        [DataMember]
        public decimal DiscountSum { get; set; }
        [DataMember]
        public decimal DiscountSumNoVAT { get; set; }
        [DataMember]
        public int SaleID { get; set; }
        
        /// <summary>
        /// This is not a DataMember, so it is not serialized; it holds the raw string that ByFamily
        /// is read from.
        /// </summary>
        public string InternalByFamily { get; set; }
        [DataMember]
        public bool ByFamily
        {
            // The bool is computed on every read by PriorityBoolConverter.ConvertToBool from the
            // Internal string. The setter discards its value, so neither deserializing nor
            // assigning the flag changes what it returns, and the same holds for the three flags
            // below.
            get { return PriorityBoolConverter.ConvertToBool(InternalByFamily); }
            set { return; }
        }

        public string InternalAssignSaleSpec1 { get; set; }
        [DataMember]
        public bool AssignSaleSpec1
        {
            get { return PriorityBoolConverter.ConvertToBool(InternalAssignSaleSpec1); }
            set { return; }
        }

        public string InternalAssignSaleSpec2 { get; set; }
        [DataMember]
        public bool AssignSaleSpec2
        {
            get { return PriorityBoolConverter.ConvertToBool(InternalAssignSaleSpec2); }
            set { return; }
        }

        public string InternalByModel { get; set; }
        [DataMember]
        public bool ByModel
        {
            get { return PriorityBoolConverter.ConvertToBool(InternalByModel); }
            set { return; }
        }
        #endregion
    }
}
