/*
 * Holds one invoice and its line items as a data contract, copying header totals and customer
 * identifiers from constructor arguments into properties. The invoice date is never kept as a
 * DateTime: the InvoiceDate property routes every get and set through PrioriPOSDateTime, and only
 * the resulting Int32 is stored in InvoiceDateInternal. Totals such as VatSum and TotalPrice are
 * stored as given and are not checked against the items.
 */
using System.Runtime.Serialization;
using System;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.PriorityInvoices
{
    [DataContract]
    public class PriorityInvoice
    {
        public PriorityInvoice() { }

        /// <summary>
        /// Setting InvoiceDate here runs its setter, so the date is converted to the integer form
        /// at construction. The items array reference is stored as passed, so later changes to that
        /// array show through this invoice.
        /// </summary>
        public PriorityInvoice(string invoiceNumber, string invoiceType, DateTime invoiceDate, 
            string details, decimal priceBeforeDiscount, decimal discountSum, decimal priceAfterDiscount, 
            decimal vatSum, decimal totalPrice, string customerCode, string customerDescription, string customerVatNumber, 
            PriorityInvoiceItem[] priorityInvoiceItems)
        {
            InvoiceNumber = invoiceNumber;
            InvoiceType = invoiceType;
            InvoiceDate = invoiceDate;
            Details = details;
            PriceBeforeDiscount = priceBeforeDiscount;
            DiscountSum = discountSum;
            PriceAfterDiscount = priceAfterDiscount;
            VatSum = vatSum;
            TotalPrice = totalPrice;
            CustomerCode = customerCode;
            CustomerDescription = customerDescription;
            CustomerVatNumber = customerVatNumber;
            PriorityInvoiceItems = priorityInvoiceItems;
        }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string InvoiceType { get; set; }

        /// <summary>
        /// Private backing value for InvoiceDate. A read of InvoiceDate returns whatever
        /// ConvertToDateValue yields from this integer, not necessarily the DateTime that was
        /// assigned.
        /// </summary>
        [DataMember]
        private Int32 InvoiceDateInternal { get; set; }

        [DataMember]
        public DateTime InvoiceDate 
        { 
            get
            {
                return PrioriPOSDateTime.ConvertToDateValue(InvoiceDateInternal);
            }
            set
            {
                InvoiceDateInternal = PrioriPOSDateTime.ConvertToInternalValue(value);
            }
        }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public decimal PriceBeforeDiscount { get; set; }

        [DataMember]
        public decimal DiscountSum { get; set; }

        [DataMember]
        public decimal PriceAfterDiscount { get; set; }

        [DataMember]
        public decimal VatSum { get; set; }

        [DataMember]
        public decimal TotalPrice { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public string CustomerDescription { get; set; }

        [DataMember]
        public PriorityInvoiceItem[] PriorityInvoiceItems { get; set; }

        [DataMember]
        public string CustomerVatNumber { get; set; }
    }
}
