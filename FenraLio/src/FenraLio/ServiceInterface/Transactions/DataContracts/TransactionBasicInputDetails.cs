/*
 * Holds the header-level input of a transaction or order: numbers, cashier and salesman, customer
 * and club, manual discounts, order references, branches and points. The constructor gives most
 * strings an empty value and the date a fixed starting value, so a freshly built object carries no
 * null in those fields.
 */
using System;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    //Set all the default values in the ctor
    [DataContract]
    public class TransactionBasicInputDetails
    {
        /// <summary>
        /// Ctor of Transaction Basic Input Details
        /// </summary>
        public TransactionBasicInputDetails()
        {
            //String/ExternalCode - default to string.Empty 
            TemporaryTransactionNumber = string.Empty;
            POSCustomerNumber = string.Empty;
            ClubCode = string.Empty;
            // The unset date is PrioriPOSDateTime.InitialDateTime, not DateTime's default, so code
            // testing whether a date was supplied should compare with that value.
            TransactionDateTime = PrioriPOSDateTime.InitialDateTime;
            ExternalOrderNumber = string.Empty;
            Details = string.Empty;
            AdditionalExternalOrderNumber = string.Empty;
            SupplyBranch = string.Empty;
            AlternatePickupAddressCode = string.Empty;
            ExternalOrderNumberToCancel = string.Empty;

        }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public DateTime TransactionDateTime { get; set; }

        /// <summary>
        /// 1 is order
        /// 0 or null is transaction
        /// </summary>
        [DataMember]
        public bool IsOrder { get; set; }

        /// <summary>
        /// Not set in the constructor, so DocumentType, like TargetBranchCode, stays null unless a
        /// caller assigns it.
        /// </summary>
        [DataMember]
        public string DocumentType { get; set; }

        [DataMember]
        public bool IsCancelTransaction { get; set; }

        [DataMember]
        public string ExternalOrderNumberToCancel { get; set; }

        [DataMember]
        public long CashierNumber { get; set; }

        [DataMember]
        public long SalesManNumber { get; set; }

        [DataMember]
        public string TargetBranchCode { get; set; }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }


        [DataMember]
        public decimal ManualDiscountSum { get; set; }

        [DataMember]
        public decimal ManualDiscountPercent { get; set; }

        [DataMember]
        public bool IsManualDiscount { get; set; }

        [DataMember]
        public string ExternalOrderNumber { get; set; }

        [DataMember]
        public string AdditionalExternalOrderNumber { get; set; }

        [DataMember]
        public bool IsGift { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string SupplyBranch { get; set; }

        [DataMember]
        public string AlternatePickupAddressCode { get; set; }

        [DataMember]
        public decimal TotalRequestedUsePoints { get; set; }

        [DataMember]
        public bool InvoiceSentByEmail { get; set; }

        /// <summary>
        /// Without DataMember this property is outside the data contract, so data-contract
        /// serialization neither sends nor reads it, and a deserialized object holds 0 here unless
        /// code sets it.
        /// </summary>
        public int TransactionAPIType { get; set; }
    }
}
