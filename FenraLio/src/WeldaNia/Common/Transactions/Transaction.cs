/*
 * Models a sale or order as a data contract. It holds identifiers, branch and point of sale,
 * cashier, customer and club, discount and VAT totals, points, and arrays of items, order items,
 * payments, credit notes and coupons, plus shipping and a remark. The constructor gives most
 * strings a non-null starting value and creates the currency and metadata objects, while the
 * collections and detail objects start null. GetCouponsByCouponCode is the only behaviour; every
 * other member is stored data that nothing in this class computes or cross-checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using WeldaNia.Common.Coupons;
using FenraLio.ServiceInterface;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using WeldaNia.Common.ClubMembership;
using WeldaNia.Common.POSCustomers;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class Transaction
    {
        /// <summary>
        /// Every string property except DocumentType starts empty. DocumentType,
        /// POSCustomerDetails, ShippingDetails, Remark and all the arrays start null, so readers of
        /// a freshly built transaction must handle null there.
        /// </summary>
        public Transaction()
        {
            TemporaryTransactionNumber = string.Empty;
            FinalTransactionNumber = string.Empty;
            POSCustomerNumber = string.Empty;
            ClubCode = string.Empty;
            FirstSaleCode = string.Empty;
            FirstSaleDescription = string.Empty;
            SecondSaleCode = string.Empty;
            SecondSaleDescription = string.Empty;
            // Uses PrioriPOSDateTime.InitialDateTime as the starting value, so an unset date
            // equals that value, not default(DateTime).
            TransactionDateTime = PrioriPOSDateTime.InitialDateTime;
            ExternalOrderNumber = string.Empty;
            Details = string.Empty;
            AdditionalExternalOrderNumber = string.Empty;
            SupplyBranch = string.Empty;
            AlternatePickupAddressCode = string.Empty;
            BranchCode = string.Empty;
            BranchDescription = string.Empty;
            PointOfSaleCode = string.Empty;
            PointOfSaleDescription = string.Empty;
            PriorityCustomerName = string.Empty;
            ExternalOrderNumberToCancel = string.Empty;
            // Both helper objects are created up front, so TransactionCurrencyDetails and
            // TransactionExternalMetaData are non-null after construction unless replaced.
            TransactionCurrencyDetails = new TransactionCurrencyDetails();
            TransactionExternalMetaData = new TransactionExternalMetaData();
            TargetBranchCode = string.Empty;
            CanceledTransactionNumber = string.Empty;
            CanceledExternalOrderNumber = string.Empty;
        }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public string FinalTransactionNumber { get; set; }

        [DataMember]
        public DateTime TransactionDateTime { get; set; }

        [DataMember]
        public string BranchCode { get; set; }

        [DataMember]
        public string PointOfSaleCode { get; set; }

        [DataMember]
        public string BranchDescription { get; set; }

        [DataMember]
        public string PointOfSaleDescription { get; set; }

        [DataMember]
        public bool IsOrder { get; set; }

        [DataMember]
        public string DocumentType { get; set; }

        [DataMember]
        public bool IsCancelTransaction { get; set; }

        [DataMember]
        public string ExternalOrderNumberToCancel { get; set; }

        [DataMember]
        public string CanceledTransactionNumber { get; set; }
        
        [DataMember]
        public string CanceledExternalOrderNumber { get; set; }

        /// <summary>
        /// CashierNumber and SalesManNumber are longs that start at 0; TransactionItem also has its
        /// own SalesManNumber on each line.
        /// </summary>
        [DataMember]
        public long CashierNumber { get; set; }

        [DataMember]
        public long SalesManNumber { get; set; }

        [DataMember]
        public string TargetBranchCode { get; set; }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string PriorityCustomerName { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public decimal TotalItemQuantity { get; set; }

        /// <summary>
        /// The totals, discount and VAT values from here on are plain stored numbers. Nothing in
        /// this class derives TotalAfterGeneralDiscountIncludingVAT or LeftToPay from the others,
        /// so whoever fills them must keep them consistent.
        /// </summary>
        [DataMember]
        public decimal TotalBeforeGeneralDiscountIncludingVAT { get; set; }

        [DataMember]
        public decimal ManualDiscountSum { get; set; }

        [DataMember]
        public decimal ManualDiscountPercent { get; set; }

        /// <summary>
        /// IsManualDiscount is a separate flag from ManualDiscountSum and ManualDiscountPercent;
        /// the class does not set it from them.
        /// </summary>
        [DataMember]
        public bool IsManualDiscount { get; set; }

        [DataMember]
        public decimal GeneralDiscountSum { get; set; }

        [DataMember]
        public decimal GeneralDiscountPercent { get; set; }

        [DataMember]
        public decimal TotalAfterGeneralDiscountIncludingVAT { get; set; }

        [DataMember]
        public decimal VatSumAfterGeneralDiscount { get; set; }
        
        [DataMember]
        public string FirstSaleCode { get; set; }

        [DataMember]
        public string FirstSaleDescription { get; set; }

        [DataMember]
        public string SecondSaleCode { get; set; }
        
        [DataMember]
        public string SecondSaleDescription { get; set; }
        
        [DataMember]
        public decimal CashPaymentRoundSum { get; set; }

        [DataMember]
        public decimal LeftToPay { get; set; }

        [DataMember]
        public decimal ClubPointsValueBeforeTransaction { get; set; }

        [DataMember]
        public decimal AccumulatedClubPointsValue { get; set; }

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

        /// <summary>
        /// Requested, used and price-value point totals are separate fields; nothing here ties
        /// TotalUsedPoints to TotalRequestedUsePoints.
        /// </summary>
        [DataMember]
        public decimal TotalRequestedUsePoints { get; set; }

        [DataMember]
        public decimal TotalUsedPoints { get; set; }

        [DataMember]
        public decimal TotalUsedPointsPriceValue { get; set; }

        [DataMember]
        public bool InvoiceSentByEmail { get; set; }

        [DataMember]
        public TransactionCurrencyDetails TransactionCurrencyDetails { get; set; }

        [DataMember]
        public TransactionExternalMetaData TransactionExternalMetaData { get; set; }

        [DataMember]
        public POSCustomerDetails POSCustomerDetails { get; set; }

        /// <summary>
        /// TransactionItems and OrderItems are separate arrays, and both start null.
        /// </summary>
        [DataMember]
        public TransactionItem[] TransactionItems { get; set; }

        [DataMember]
        public OrderItem[] OrderItems { get; set; }

        [DataMember]
        public CashPayment[] CashPayments { get; set; }

        [DataMember]
        public CreditCardPayment[] CreditCardPayments { get; set; }

        [DataMember]
        public CreditNotePayment[] CreditNotes { get; set; }

        [DataMember]
        public Coupon[] Coupons { get; set; }

        [DataMember]
        public ShippingDetails ShippingDetails { get; set; }

        [DataMember]
        public TransactionRemark Remark { get; set; }

        //special enable api properties, no need to Datamember them when sending to an api.
        public Int32 TransactionAPIType { get; set; }
        
        /// <summary>
        /// Filters Coupons with string ==, an ordinal, case-sensitive match, and returns every
        /// matching coupon in array order as a new list, which is empty when none match. Coupons
        /// starts null, and Enumerable.Where throws ArgumentNullException on a null source, so call
        /// this only after the array is assigned. A null element in the array would throw
        /// NullReferenceException when its CouponCode is read.
        /// </summary>
        public List<Coupon> GetCouponsByCouponCode(string couponCode)
        {
            return Coupons.Where(coupon => coupon.CouponCode == couponCode).ToList();
        }
    }
}
