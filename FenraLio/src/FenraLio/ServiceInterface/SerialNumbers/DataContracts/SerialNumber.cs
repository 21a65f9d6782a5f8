/*
 * Serializable record of one item serial number: codes, status, customer and transaction
 * references, open and purchase dates and a warranty period. Each DateTime has an int Internal
 * counterpart that is computed, not stored. Reads convert the DateTime through
 * PrioriPOSDateTime.ConvertToInternalValue, and writes convert back with ConvertToDateValue, so
 * the DateTime holds the one real value.
 */
namespace FenraLio.ServiceInterface.SerialNumbers.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SerialNumber
    {
        public SerialNumber()
        {
        }

        [DataMember]
        public string ItemCode { get; set; }

        /// <summary>
        /// ItemId and TransactionID are not DataMember, so only ItemCode and TransactionNumber
        /// identify the item and transaction once serialized.
        /// </summary>
        public int ItemId { get; set; }

        [DataMember]
        public string SerialNumberCode { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Public, unlike the three other Internal date members. A value assigned here lands in
        /// LastModifiedDate, so reading it back returns the original int only when the two
        /// PrioriPOSDateTime conversions invert each other.
        /// </summary>
        public int InternalLastModifiedDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.LastModifiedDate);
            }

            set
            {
                this.LastModifiedDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string PurchasingPOSCustomerNumber { get; set; }

        [DataMember]
        public string PurchasingCustomerNumber { get; set; }

        [DataMember]
        public string TransactionNumber { get; set; }

        public int TransactionID { get; set; }

        /// <summary>
        /// Private, so only this class or reflection can reach it; like the other Internal members,
        /// it stores nothing beyond OpenDate.
        /// </summary>
        private int InternalOpenDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.OpenDate);
            }

            set
            {
                this.OpenDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime OpenDate { get; set; }

        /// <summary>
        /// Converts to and from PurchaseDate in the same way.
        /// </summary>
        private int InternalPurchaseDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.PurchaseDate);
            }

            set
            {
                this.PurchaseDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime PurchaseDate { get; set; }

        [DataMember]
        public string WarrantyCode { get; set; }

        [DataMember]
        public string WarrantyDescription { get; set; }

        /// <summary>
        /// Warranty start and end each route through their own DateTime property below.
        /// </summary>
        private int InternalWarrantyStartDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.WarrantyStartDate);
            }

            set
            {
                this.WarrantyStartDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime WarrantyStartDate { get; set; }

        private int InternalWarrantyEndDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.WarrantyEndDate);
            }

            set
            {
                this.WarrantyEndDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime WarrantyEndDate { get; set; }
    }
}
