/*
 * Serializable record of one cheque payment: cheque number, payment date, sum, bank code and
 * description, branch, account, currency and exchange rate. The constructor sets every string to
 * empty rather than null and the date to PrioriPOSDateTime.InitialDateTime, so a freshly built
 * instance serializes with no null members; PaymentSum and ExchangeRate start at zero.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class ChequePaymentDTO
    {
        public ChequePaymentDTO()
        {
            ChequeNumber = string.Empty;
            PaymentDate = PrioriPOSDateTime.InitialDateTime;
            BankCode = string.Empty;
            BankDescription = string.Empty;
            BankBranch = string.Empty;
            AccountNumber = string.Empty;
            CurrencyCode = string.Empty;
        }

        [DataMember]
        public string ChequeNumber { get; set; }

        [DataMember]
        public DateTime PaymentDate { get; set; }

        [DataMember]
        public decimal PaymentSum { get; set; }

        [DataMember]
        public string BankCode { get; set; }

        [DataMember]
        public string BankDescription { get; set; }

        [DataMember]
        public string BankBranch { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public decimal ExchangeRate { get; set; }
    }
}
