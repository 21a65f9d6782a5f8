/*
 * Serializable record of one cash payment in a transaction's detail: the currency code, the sum
 * paid and its exchange rate, with the currency starting empty.
 */
using System.Runtime.Serialization;

namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class CashPaymentDTO
    {
        public CashPaymentDTO()
        {
            CurrencyCode = string.Empty;
        }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public decimal Paymentsum { get; set; }

        [DataMember]
        public decimal ExchangeRate { get; set; }
    }
}
