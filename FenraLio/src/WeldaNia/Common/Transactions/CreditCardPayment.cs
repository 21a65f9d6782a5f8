/*
 * Serializable card payment in the WeldaNia transaction model, carrying card and authorization
 * data, voucher, instalment figures, credit type, customer ID and phone, token, and third-party
 * clearing identifiers. The constructor sets six string members to empty, and ToString writes 21
 * members into one labelled line.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class CreditCardPayment
    {
        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public decimal PaymentSum { get; set; }

        [DataMember]
        public string AuthorizationNumber { get; set; }

        [DataMember]
        public int CardIssuerCode { get; set; }

        [DataMember]
        public int CardClearingCode { get; set; }        

        [DataMember]
        public string VoucherNumber { get; set; }  

        [DataMember]
        public int NumberOfPayments { get; set; }

        [DataMember]
        public decimal FirstPaymentSum { get; set; }

        [DataMember]
        public string IDNumber { get; set; }

        [DataMember]
        public string Token { get; set; } 

        [DataMember]
        public string ExpirationDate { get; set; }

        [DataMember]
        public string PaymentCode { get; set; }

        [DataMember]
        public int CreditType { get; set; }

        [DataMember]
        public string CustomerPhoneNumber { get; set; }

        /// <summary>
        /// EachPayment and FirstPaymentSum are stored as given; nothing here derives them from
        /// PaymentSum and NumberOfPayments.
        /// </summary>
        [DataMember]
        public decimal EachPayment { get; set; }

        [DataMember]
        public string ThirdPartyTransactionId { get; set; }

        [DataMember]
        public string ThirdPartyTransactionCardSerialNumber { get; set; }

        /// <summary>
        /// ThirdPartyClearingService is an int code while ThirdPartyCardIssuerId is a string; both
        /// pass through untouched.
        /// </summary>
        [DataMember]
        public int ThirdPartyClearingService { get; set; }

        [DataMember]
        public string ThirdPartyCardIssuerId { get; set; }

        [DataMember]
        public bool IsLoadGiftCard { get; set; }

        /// <summary>
        /// PaymentDocumentation has no DataMember attribute, so DataContractSerializer neither
        /// writes nor reads it; on objects built with new it starts true through this initializer.
        /// </summary>
        private bool paymentDocumentation = true;
        public bool PaymentDocumentation
        {
            get { return paymentDocumentation; }
            set { paymentDocumentation = value; }
        }

        //A name of payment type.
        [DataMember]
        public string PaymentName { get; set; }


        /// <summary>
        /// ExpirationDate, PaymentCode, the third-party strings and PaymentName are not set here
        /// and stay null; numeric members start at zero and IsLoadGiftCard at false.
        /// </summary>
        public CreditCardPayment()
        {
            CardNumber = string.Empty;
            AuthorizationNumber = string.Empty;
            VoucherNumber = string.Empty;
            IDNumber = string.Empty;
            Token = string.Empty; 
            CustomerPhoneNumber = string.Empty;      
        }


        /// <summary>
        /// Placeholders run from 0 to 20 in the same order as the argument list; adding a member
        /// means extending the format string and the arguments together, since a placeholder index
        /// beyond the argument count makes string.Format throw FormatException.
        /// PaymentDocumentation is not printed.
        /// </summary>
        public override string ToString()
        {
            return string.Format("CardNumber: <{0}> VoucherNumber: <{1}> IDNumber: <{2}> CardIssuerCode: <{3}> CardClearingCode: <{4}>" +
                " Token: <{5}> PaymentSum: <{6}> CreditType: <{7}> NumberOfPayments: <{8}> FirstPaymentSum: <{9}> ExpirationDate: <{10}>" +
                " AuthorizationNumber: <{11}> PaymentCode: <{12}> CustomerPhoneNumber: <{13}>" +
                " EachPayment: <{14}> ThirdPartyTransactionId: <{15}> ThirdPartyTransactionCardSerialNumber: <{16}> ThirdPartyClearingService: <{17}>" +
                " ThirdPartyCardIssuerId: <{18}> IsLoadGiftCard: <{19}>"+
                " PaymentName: <{20}>",
                 CardNumber, VoucherNumber, IDNumber, CardIssuerCode, CardClearingCode,
                 Token, PaymentSum, CreditType, NumberOfPayments, FirstPaymentSum, ExpirationDate, AuthorizationNumber, PaymentCode, CustomerPhoneNumber,
                 EachPayment, ThirdPartyTransactionId, ThirdPartyTransactionCardSerialNumber, ThirdPartyClearingService, ThirdPartyCardIssuerId, IsLoadGiftCard,
                 PaymentName);
        }
    }
}
