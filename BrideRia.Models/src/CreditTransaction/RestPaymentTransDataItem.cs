using System.Runtime.Serialization;

namespace BrideRia.Models.CreditTransaction
{
    /// <summary>
    ///     REST Payment transaction data item
    /// </summary>
    [DataContract]
    public class RestPaymentTransDataItem
    {
        /// <summary>
        /// Creation date
        /// </summary>
        [DataMember]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Broadcast date
        /// </summary>
        [DataMember]
        public string BroadcastDate { get; set; }
        
        /// <summary>
        ///     Broadcast number
        /// </summary>
        [DataMember]
        public string BroadcastNo { get; set; }

        /// <summary>
        ///     Transaction id
        /// </summary>
        [DataMember]
        public string PelecardTransactionId { get; set; }

        /// <summary>
        ///     Voucher id
        /// </summary>
        [DataMember]
        public string VoucherId { get; set; }

        /// <summary>
        ///     Shva result
        /// </summary>
        [DataMember]
        public string ShvaResult { get; set; }

        /// <summary>
        ///     Station number
        /// </summary>
        [DataMember]
        public string StationNumber { get; set; }

        /// <summary>
        ///     Receipt
        /// </summary>
        [DataMember]
        public string Reciept { get; set; }

        /// <summary>
        ///     Jparam
        /// </summary>
        [DataMember]
        public string JParam { get; set; }

        /// <summary>
        ///     Credit card number
        /// </summary>
        [DataMember]
        public string CreditCardNumber { get; set; }

        /// <summary>
        ///     Credit card expiration date
        /// </summary>
        [DataMember]
        public string CreditCardExpDate { get; set; }

        /// <summary>
        ///     Credit card company (Clearer)
        /// </summary>
        [DataMember]
        public string CreditCardCompanyClearer { get; set; }

        /// <summary>
        ///     Credit card company (Issuer)
        /// </summary>
        [DataMember]
        public string CreditCardCompanyIssuer { get; set; }

        /// <summary>
        ///     Credit type
        /// </summary>
        [DataMember]
        public int CreditType { get; set; }

        /// <summary>
        ///     Credit card abroad card
        /// </summary>
        [DataMember]
        public string CreditCardAbroadCard { get; set; }

        /// <summary>
        ///     Debit code
        /// </summary>
        [DataMember]
        public string DebitCode { get; set; }

        /// <summary>
        ///     Debit currency
        /// </summary>
        [DataMember]
        public string DebitCurrency { get; set; }

        /// <summary>
        ///     Terminal number
        /// </summary>
        [DataMember]
        public int terminalNumber { get; set; }

        /// <summary>
        ///     Credit card brand
        /// </summary>
        [DataMember]
        public string CreditCardBrand { get; set; }

        /// <summary>
        ///     Approved by
        /// </summary>
        [DataMember]
        public string ApprovedBy { get; set; }

        /// <summary>
        ///     Day in month
        /// </summary>
        [DataMember]
        public int DayInMonth { get; set; }

        /// <summary>
        ///     Shva file number
        /// </summary>
        [DataMember]
        public string ShvaFileNumber { get; set; }

        /// <summary>
        ///     Credit card stars discount total
        /// </summary>
        [DataMember]
        public string CreditCardStarsDiscountTotal { get; set; }

        /// <summary>
        ///     Currency
        /// </summary>
        [DataMember]
        public string currency { get; set; }

        /// <summary>
        ///     Debit type
        /// </summary>
        [DataMember]
        public int DebitType { get; set; }

        /// <summary>
        ///     Debit total
        /// </summary>
        [DataMember]
        public decimal DebitTotal { get; set; }

        /// <summary>
        ///     Debit approve number
        /// </summary>
        [DataMember]
        public string DebitApproveNumber { get; set; }

        /// <summary>
        ///     Total payments
        /// </summary>
        [DataMember]
        public int TotalPayments { get; set; }

        /// <summary>
        ///     First payment total
        /// </summary>
        [DataMember]
        public decimal FirstPaymentTotal { get; set; }

        /// <summary>
        ///     Fixed payment total
        /// </summary>
        [DataMember]
        public decimal FixedPaymentTotal { get; set; }

        #region Additional params

        /// <summary>
        ///     Additional details (param X)
        /// </summary>
        [DataMember]
        public string AdditionalDetailsParamX { get; set; }

        #endregion

    }
}
