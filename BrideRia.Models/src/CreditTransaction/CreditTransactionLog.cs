using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.CreditTransaction
{
    /// <summary>
    /// Credit transaction log (data structure)
    /// </summary>
    [DataContract]
    public class CreditTransactionLog
    {
        /// <summary>
        /// Temporary transaction number
        /// </summary>
        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        [DataMember]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Transmission number
        /// </summary>
        [DataMember]
        public string TransmissionNumber { get; set; }

        /// <summary>
        /// Transaction date
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Transaction sum
        /// </summary>
        [DataMember]
        public Decimal TransactionSum { get; set; }

        /// <summary>
        /// Transaction type
        /// </summary>
        [DataMember]
        public int TransactionType { get; set; }

        /// <summary>
        /// Discount stars, if any
        /// </summary>
        [DataMember]
        public string DiscountStars { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Day in month
        /// </summary>
        [DataMember]
        public int TransactionDayInMonth { get; set; }

        /// <summary>
        /// Authorization number
        /// </summary>
        [DataMember]
        public string AuthorizationNumber { get; set; }

        /// <summary>
        /// Authorization source
        /// </summary>
        [DataMember]
        public string AuthorizationSource { get; set; }

        /// <summary>
        /// Credit card brand
        /// </summary>
        [DataMember]
        public string CreditCardBrand { get; set; }

        /// <summary>
        /// First payment
        /// </summary>
        [DataMember]
        public Decimal FirstPayment { get; set; }

        /// <summary>
        /// Second payment
        /// </summary>
        [DataMember]
        public Decimal SecondPayment { get; set; }

        /// <summary>
        /// Number of payments
        /// </summary>
        [DataMember]
        public int NumberOfPayments { get; set; }

        /// <summary>
        /// Shva file number
        /// </summary>
        [DataMember]
        public string ShvaFileNumber { get; set; }

        /// <summary>
        /// Terminal Code 
        /// </summary>
        [DataMember]
        public int TerminalCode { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditTransactionLog()
        {

        }
    }
}
