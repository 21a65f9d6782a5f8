/*
 * Holds one line's input: item identity, quantity and price, manual price and discount flags, VAT,
 * club and card numbers, third-party card data, kit and set codes, salesman and segment dates. The
 * constructor sets most strings to empty, while numbers, flags and dates keep their language
 * defaults.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionItemBasicInputDetails
    {
        //Decimal member values get initialized to 0.0
        //bool member values get initialized to false
        public TransactionItemBasicInputDetails()
        {
            //String/ExternalCode - default to string
            ItemCode = string.Empty;
            // These defaults apply to objects built in code; DataContractSerializer creates
            // instances without calling constructors, so omitted strings then stay null.
            ClubCode = string.Empty;
            MagneticCardNumber = string.Empty;
            ExternalOrderLineNumber = string.Empty;
            AlternateItemDescription = string.Empty;
            ItemCommentCode = string.Empty;
            ItemCommentText = string.Empty;
            ThirdPartyCardNumber = string.Empty;
            ThirdPartyTransactionId = string.Empty;
            ThirdPartyItemHierarchyRoot = string.Empty;
            ThirdPartyItemHierarchyLevel = string.Empty;
            KitCode = string.Empty;
            ComponentCode = string.Empty;
            SetNumber = string.Empty;
            
        }

        [DataMember]
        public string ItemCode { get; set; }
        
        /// <summary>
        /// Barcode is the one string the constructor leaves out, so it is null unless set.
        /// </summary>
        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// Decimal, so a fractional quantity such as 1.5 is kept as sent; an omitted quantity reads
        /// 0.
        /// </summary>
        [DataMember]
        public decimal ItemQuantity { get; set; }
        
        [DataMember]
        public decimal PricePerItem { get; set; }

        /// <summary>
        /// Neither price flag is tied to the other here; both default to false.
        /// </summary>
        [DataMember]
        public bool CalculatePrice { get; set; }
        
        [DataMember]
        public bool IsManualPrice { get; set; }
        
        /// <summary>
        /// Paired with IsManualDiscount; an omitted percent reads 0.
        /// </summary>
        [DataMember]
        public decimal ManualDiscountPercent { get; set; }
        
        [DataMember]
        public bool IsManualDiscount { get; set; }
        
        [DataMember]
        public decimal VATPercent { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string MagneticCardNumber { get; set; }

        [DataMember]
        public string ExternalOrderLineNumber { get; set; }

        [DataMember]
        public string AlternateItemDescription { get; set; }      //contains alternate description for BrideRia virtual card

        [DataMember]
        public string ItemCommentCode { get; set; } 

        [DataMember]
        public string ItemCommentText { get; set; }               //contains mobile phone number for BrideRia virtual card

        [DataMember]
        public string ThirdPartyCardNumber { get; set; }          //used in third paty transactions

        [DataMember]
        public string ThirdPartyTransactionId { get; set; }       //used in third paty transactions

        [DataMember]
        public string ThirdPartyItemHierarchyRoot { get; set; }   //used in third paty transactions

        [DataMember]
        public string ThirdPartyItemHierarchyLevel { get; set; }  //used in third paty transactions


        [DataMember]
        public string KitCode { get; set; }

        [DataMember]
        public string ComponentCode { get; set; }

        [DataMember]
        public string SetNumber { get; set; }

        /// <summary>
        /// A long that reads 0 when not supplied.
        /// </summary>
        [DataMember]
        public long SalesManNumber { get; set; }

        /// <summary>
        /// Both segment dates read DateTime.MinValue when not supplied, since the constructor
        /// leaves them unset.
        /// </summary>
        [DataMember]
        public DateTime SegmentStartDate { get; set; }

        [DataMember]
        public DateTime SegmentEndDate { get; set; }
    }
}
