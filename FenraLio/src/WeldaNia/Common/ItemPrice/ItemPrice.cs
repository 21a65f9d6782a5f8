/*
 * A data contract for an item's price in one price list, before and after VAT, with currency, tax
 * group and a date range. The dates and the inactive flag are held as raw values in private
 * members and exposed through derived properties.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.ItemPrice
{
    [DataContract]
    public class ItemPrice
    {
        /// <summary>
        /// Only TaxGroupCode and CurrencyCode default to empty; the other strings start null.
        /// </summary>
        public ItemPrice()
        {
            TaxGroupCode = String.Empty;
            CurrencyCode = String.Empty;
        }

        /// <summary>
        /// External Item ID
        /// </summary>
        [DataMember]
        public String ItemCode { get; set; }

        [DataMember]
        public String PriceListCode { get; set; }

        [DataMember]
        public Decimal PriceBeforeVAT { get; set; }

        [DataMember]
        public Decimal PriceAfterVAT { get; set; }

        [DataMember]
        public String CurrencyCode { get; set; }

        [DataMember]
        public String TaxGroupCode { get; set; }

        [DataMember]
        public int ItemID { get; set; }

        /// <summary>
        /// DataContractSerializer serializes private members marked DataMember, so these raw values
        /// travel alongside the derived ones, and a deserialized instance converts from them.
        /// </summary>
        [DataMember]
        private String InactiveForPOSInternal { get; set; }

        [DataMember]
        private int FromDateInternal { get; set; }

        [DataMember]
        private int ToDateInternal { get; set; }

        /// <summary>
        /// Always derived from FromDateInternal through PrioriPOSDateTime. A data member property
        /// needs a setter, and this one discards whatever it receives.
        /// </summary>
        [DataMember]
        public DateTime FromDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToDateValue(FromDateInternal);
            }
            set{}
        }

        /// <summary>
        /// Derived from ToDateInternal in the same way; assigned values are ignored.
        /// </summary>
        [DataMember]
        public DateTime ToDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToDateValue(ToDateInternal);
            }
            set{}
        }

        /// <summary>
        /// Derived from the raw string by PriorityBoolConverter on each read; writes are ignored,
        /// as with the dates.
        /// </summary>
        [DataMember]
        public bool InactiveForPOS
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(InactiveForPOSInternal);
            }
            set{}
        }
    }
}
