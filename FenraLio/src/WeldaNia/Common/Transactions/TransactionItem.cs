/*
 * Models one line of a transaction as a data contract. It holds item identity, quantity, prices
 * with and without VAT, discounts, sale codes, third-party and kit details, points and segment
 * dates. The constructor gives most strings an empty starting value, HasItemCodeOrBarcode tests
 * whether the line identifies an item, and ToString renders most fields into one string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;
using FenraLio.ServiceInterface.Transactions.DataContracts;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class TransactionItem
    {
        /// <summary>
        /// Every string except Barcode starts empty. Barcode, Item, ItemComment and PointsPerType
        /// start null.
        /// </summary>
        public TransactionItem()
        {
            ItemCode = string.Empty;
            FirstSaleCode =  string.Empty;
            FirstSaleDescription = string.Empty;
            SecondSaleCode = string.Empty;
            SecondSaleDescription = string.Empty;
            ClubCode = string.Empty;
            MagneticCardNumber = string.Empty;
            ExternalOrderLineNumber = string.Empty;
            AlternateItemDescription = string.Empty;
            ItemCommentCode = string.Empty;
            ItemCommentText = string.Empty;
            ItemUsageCode = string.Empty;
            ItemDescription = string.Empty;
            ThirdPartyCardNumber = string.Empty;
            ThirdPartyTransactionId = string.Empty;
            ThirdPartyItemHierarchyRoot = string.Empty;
            ThirdPartyItemHierarchyLevel = string.Empty;
            UserInputItemCode = string.Empty;
            KitCode = string.Empty;
            ComponentCode = string.Empty;
            SetNumber = string.Empty;
            AccumulatePointsSaleCode = string.Empty;
        }
        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// A decimal, so fractional quantities are allowed here, unlike the int quantity on
        /// PriorityInvoiceItem.
        /// </summary>
        [DataMember]
        public decimal ItemQuantity { get; set; }

        [DataMember]
        public decimal PricePerItem { get; set; }

        [DataMember]
        public bool CalculatePrice { get; set; }

        [DataMember]
        public bool IsManualPrice { get; set; }

        [DataMember]
        public decimal ManualDiscountPercent { get; set; }

        [DataMember]
        public bool IsManualDiscount { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// TotalPrice, FinalPrice and EffectiveTotalPrice are stored separately; nothing here
        /// computes one from PricePerItem, ItemQuantity or the discounts.
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }

        [DataMember]
        public decimal FinalPrice { get; set; }

        [DataMember]
        public string FirstSaleCode { get; set; }

        [DataMember]
        public string FirstSaleDescription { get; set; }

        [DataMember]
        public string SecondSaleCode { get; set; }

        [DataMember]
        public string SecondSaleDescription { get; set; }

        [DataMember]
        public decimal VATPercent { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string MagneticCardNumber { get; set; }

        [DataMember]
        public string ExternalOrderLineNumber { get; set; }

        [DataMember]
        public int TransactionLineID { get; set; }

        [DataMember]
        public string AlternateItemDescription { get; set; }

        [DataMember]
        public string ItemCommentCode { get; set; }

        [DataMember]
        public string ItemCommentText { get; set; }

        /// <summary>
        /// Item and ItemComment have no DataMember, so they are outside the data contract. Because
        /// they are typed as Object, any reader must cast them.
        /// </summary>
        public Object Item { get; set; }
        
        public Object ItemComment { get; set; }

        [DataMember]
        public string ItemUsageCode { get; set; }

        [DataMember]
        public string ItemDescription { get; set; }

        [DataMember]
        public string ThirdPartyCardNumber { get; set; }

        [DataMember]
        public string ThirdPartyTransactionId { get; set; }

        [DataMember]
        public decimal EffectiveTotalPrice { get; set; }

        /// <summary>
        /// Computed, not stored, and not a data member. It is true when either code is non-empty: a
        /// fresh item, with ItemCode empty and Barcode null, gives false, while ItemCode " " gives
        /// true because whitespace counts.
        /// </summary>
        public bool HasItemCodeOrBarcode { get { return !string.IsNullOrEmpty(ItemCode) || !string.IsNullOrEmpty(Barcode); } }

        [DataMember]
        public decimal ActualPointsUsed { get; set; }

        [DataMember]
        public string ThirdPartyItemHierarchyRoot { get; set; }

        [DataMember]
        public string ThirdPartyItemHierarchyLevel { get; set; }
        
        /// <summary>
        /// Not a data member, and not included in ToString.
        /// </summary>
        public string UserInputItemCode { get; set; }

        [DataMember]
        public string KitCode { get; set; }

        [DataMember]
        public string ComponentCode { get; set; }

        [DataMember]
        public string SetNumber { get; set; }
        
        [DataMember]
        public long SalesManNumber { get; set; }

        [DataMember]
        public string AccumulatePointsSaleCode { get; set; }

        [DataMember]
        public decimal ClubPointsAccumulationPercent { get; set; }

        /// <summary>
        /// HasVAT, PriceWithVAT and PriceWithoutVAT are independent stored values; nothing here
        /// derives one price from the other and VATPercent.
        /// </summary>
        [DataMember]
        public bool HasVAT { get; set; }

        [DataMember]
        public decimal PriceWithVAT { get; set; }

        [DataMember]
        public decimal PriceWithoutVAT { get; set; }
        
        [DataMember]
        public decimal AccumulatedClubPointsValue { get; set; }

        /// <summary>
        /// Not set by the constructor, so both segment dates are DateTime.MinValue until assigned.
        /// </summary>
        [DataMember]
        public DateTime SegmentStartDate { get; set; }

        [DataMember]
        public DateTime SegmentEndDate { get; set; }

        /// <summary>
        /// Placeholders are numbered by argument position, not by their order in the text: Barcode
        /// is {13} though it prints second, and VATPercent is {10}. The 36 arguments take indexes 0
        /// to 35, and any edit must keep each index pointing at its argument, since an index past
        /// the last argument makes string.Format throw FormatException. ItemDescription,
        /// FinalPrice, TransactionLineID, EffectiveTotalPrice, ItemUsageCode, the third-party card
        /// and transaction ids, UserInputItemCode and PointsPerType are not printed.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "ItemCode: {0} Barcode  {13} ItemQuantity: {1} PricePerItem: {2} VAT Percent: {10} ManualDiscountPercent: {3} DiscountPercent: {4} " + 
                "TotalPrice: {5} FirstSale: <{6} - {7}> SecondSale: <{8} - {9}> ClubCode: {11} Magnetic Card Number: {12} ExternalOrderLineNumber: {14}  " + 
                "AlternateItemDescription: {15} ItemCommentCode: {16} ItemCommentText: {17} ActualPointsUsed: {18} ThirdPartyItemHierarchyRoot: {19} " + 
                "ThirdPartyItemHierarchyLevel: {20} KitCode: {21} ComponentCode: {22} SetNumber: {23} SalesManNumber: {24} AccumulatePointsSaleCode: {25} " + 
                "ClubPointsAccumulationPercent: {26} HasVAT: {27}, PriceWithVAT: {28} PriceWithoutVAT: {29} AccumulatedClubPointsValue: {30} SegmentStartDate: {31} SegmentEndDate: {32} IsManualDiscount: {33} CalculatePrice: {34} IsManualPrice: {35}",
                 ItemCode, ItemQuantity, PricePerItem, ManualDiscountPercent, DiscountPercent, TotalPrice, FirstSaleCode, FirstSaleDescription, 
                 SecondSaleCode, SecondSaleDescription, VATPercent, ClubCode, MagneticCardNumber, Barcode, ExternalOrderLineNumber, AlternateItemDescription, 
                 ItemCommentCode, ItemCommentText, ActualPointsUsed, ThirdPartyItemHierarchyRoot, ThirdPartyItemHierarchyLevel, KitCode, ComponentCode, SetNumber,SalesManNumber, 
                 AccumulatePointsSaleCode, ClubPointsAccumulationPercent, HasVAT, PriceWithVAT, PriceWithoutVAT, AccumulatedClubPointsValue, SegmentStartDate, SegmentEndDate, IsManualDiscount, CalculatePrice, IsManualPrice);
                
        }

        /// <summary>
        /// Declared after ToString but still a data member. It starts null because the constructor
        /// does not create the list.
        /// </summary>
        [DataMember]
        public List<TransactionItemPointsPerType> PointsPerType { get; set; }
    }
}
