/*
 * Serializable snapshot of one transaction for reporting: header data (dates, temporary, final and
 * external numbers, branch, supply branch, point of sale, customer, club, salesman, cashier),
 * totals, two sale codes, and lists of sold items, ordered items, cash, card, points and cheque
 * payments and coupons. The constructor sets the strings to empty, both dates to the
 * PrioriPOSDateTime initial values and creates most of the lists empty, so a caller can add items
 * and payments straight away. TransactionsDetailResult carries a list of these back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;


namespace BusinessEntities.DTOEntities.TransactionDTO    
{
    [DataContract]
    public class TransactionDetailDTO
    {
        public TransactionDetailDTO()
        {
            TemporaryTransactionNumber = string.Empty;
            FinalTransactionNumber = string.Empty;
            POSCustomerNumber = string.Empty;
            ClubCode = string.Empty;
            FirstSaleCode = string.Empty;
            FirstSaleDescription = string.Empty;
            SecondSaleCode = string.Empty;
            SecondSaleDescription = string.Empty;
            // Date and time are held as two separate DateTime values; TransactionTime starts at
            // PrioriPOSDateTime.InitialTime, not at the initial date value.
            TransactionDate = PrioriPOSDateTime.InitialDateTime;
            TransactionTime = PrioriPOSDateTime.InitialTime;
            ExternalOrderNumber = string.Empty;
            Details = string.Empty;
            SupplyBranch = string.Empty;
            Branch= string.Empty;
            BranchDescription = string.Empty;
            BranchForeignLanguageDescription = string.Empty;
            PointOfSaleCode = string.Empty;
            SupplyBranch = string.Empty;
            SupplyBranchDescription = string.Empty;
            SupplyBranchForeignLanguageDescription = string.Empty;
            POSCustomerFirstName = string.Empty;
            POSCustomerLastName = string.Empty;
            POSCustomerForeignLanguageFirstName = string.Empty;
            POSCustomerForeignLanguageLastName = string.Empty;
            CustomerName = string.Empty;
            CustomerDescription = string.Empty;
            ClubDescription = string.Empty;
            SalesmanName = string.Empty;
            CashierName = string.Empty;

            // Sold and ordered items share the TransactionItemDTO type but live in separate lists;
            // no property here sums either list, so the amount fields are filled by callers.
            TransactionItems = new List<TransactionItemDTO>();
            OrderedItems = new List<TransactionItemDTO>();
            CashPayments = new List<CashPaymentDTO>();
            // Card payments are stored as ThirdPartyPaymentDTO records under the
            // CreditCardPayments name.
            CreditCardPayments = new List<ThirdPartyPaymentDTO>();
            ChequePayment = new List<ChequePaymentDTO>();
            Coupons = new List<CouponDTO>();
        }

        [DataMember]
        public DateTime TransactionDate { get; set; }

        [DataMember]
        public DateTime TransactionTime { get; set; }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public string FinalTransactionNumber { get; set; }

        [DataMember]
        public string ExternalOrderNumber { get; set; }

        [DataMember]
        public string Branch { get; set; }

        [DataMember]
        public string BranchDescription { get; set; }

        [DataMember]
        public string BranchForeignLanguageDescription { get; set; }

        [DataMember]
        public string PointOfSaleCode { get; set; }

        [DataMember]
        public string SupplyBranch { get; set; }

        [DataMember]
        public string SupplyBranchDescription { get; set; }

        [DataMember]
        public string SupplyBranchForeignLanguageDescription { get; set; }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string POSCustomerFirstName { get; set; }

        [DataMember]
        public string POSCustomerForeignLanguageFirstName { get; set; }


        [DataMember]
        public string POSCustomerLastName { get; set; }

        [DataMember]
        public string POSCustomerForeignLanguageLastName { get; set; }


        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerDescription { get; set; }

        /// <summary>
        /// A flag set by the producer; nothing here ties it to ClubCode, which can be empty or not
        /// whatever this holds.
        /// </summary>
        [DataMember]
        public bool POSCustomerIsConsideredClubMember { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        /// <summary>
        /// ItemsAmount, TotalOrderedItemsAmount, TotalToPayAfterDiscountAfterVAT and Vat are plain
        /// stored decimals, all zero on construction; none is recalculated when the item lists
        /// change.
        /// </summary>
        [DataMember]
        public decimal ItemsAmount { get; set; }

        [DataMember]
        public decimal TotalOrderedItemsAmount { get; set; }

        [DataMember]
        public decimal TotalToPayAfterDiscountAfterVAT { get; set; }

        [DataMember]
        public decimal Vat { get; set; }

        [DataMember]
        public string FirstSaleCode { get; set; }

        [DataMember]
        public string FirstSaleDescription { get; set; }

        [DataMember]
        public string SecondSaleCode { get; set; }

        [DataMember]
        public string SecondSaleDescription { get; set; }

        [DataMember]
        public string Details { get; set; }

        /// <summary>
        /// Employee numbers are long values starting at zero; the matching names start empty and
        /// are not looked up from the numbers.
        /// </summary>
        [DataMember]
        public long SalesmanEmployeeNumber { get; set; }

        [DataMember]
        public string SalesmanName { get; set; }

        [DataMember]
        public long CashierEmployeeNumber { get; set; }

        [DataMember]
        public string CashierName { get; set; }

        [DataMember]
        public List<TransactionItemDTO> TransactionItems { get; set; }

        [DataMember]
        public List<TransactionItemDTO> OrderedItems { get; set; }

        [DataMember]
        public List<CashPaymentDTO> CashPayments { get; set; }

        [DataMember]
        public List<ThirdPartyPaymentDTO> CreditCardPayments { get; set; }

        /// <summary>
        /// The constructor does not create this list, so PointsPayments is null until assigned,
        /// unlike the other five collections; code that reads it has to allow for null.
        /// </summary>
        [DataMember]
        public List<PointsUsageDTO> PointsPayments { get; set; }


        /// <summary>
        /// Holds a list of cheque payments despite the singular name.
        /// </summary>
        [DataMember]
        public List<ChequePaymentDTO> ChequePayment { get; set; }

        [DataMember]
        public List<CouponDTO> Coupons { get; set; }
    }
}
