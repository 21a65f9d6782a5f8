/*
 * Carries one invoice line as a data contract, filled from constructor arguments; PriorityInvoice
 * holds an array of these.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.PriorityInvoices
{
    [DataContract]
    public class PriorityInvoiceItem
    {
        public PriorityInvoiceItem() { }

        /// <summary>
        /// TotalPrice is stored as passed, and nothing here derives it from ItemPrice, ItemQuantity
        /// and DiscountPercent or checks that they agree. ItemQuantity is an int, so fractional
        /// quantities cannot be held.
        /// </summary>
        public PriorityInvoiceItem(string itemCode, string itemDescription,
            decimal itemPrice, int itemQuantity, decimal discountPercent,
            decimal totalPrice, int printCode)
        {
            ItemCode = itemCode;
            ItemDescription = itemDescription;
            ItemPrice = itemPrice;
            ItemQuantity = itemQuantity;
            DiscountPercent = discountPercent;
            TotalPrice = totalPrice;
            PrintCode = printCode;
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string ItemDescription { get; set; }

        [DataMember]
        public decimal ItemPrice { get; set; }

        [DataMember]
        public int ItemQuantity { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal TotalPrice { get; set; }

        [DataMember]
        public int PrintCode { get; set; }
    }
}
