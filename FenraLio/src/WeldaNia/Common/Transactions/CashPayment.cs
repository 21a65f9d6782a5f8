/*
 * Serializable cash payment in the WeldaNia transaction model: a sum and its currency, set
 * together by the two-argument constructor.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class CashPayment
    {
        [DataMember]
        public decimal PaymentSum { get; set; }

        [DataMember]
        public string PaymentCurrency { get; set; }

        public CashPayment(decimal paymentSum,string paymentCurrency)
        {
            PaymentSum = paymentSum;
            PaymentCurrency = paymentCurrency;
        }

        /// <summary>
        /// Leaves PaymentCurrency null, which ToString prints as empty brackets.
        /// </summary>
        public CashPayment()
        {
        }

        public override string ToString()
        {
            return string.Format("PaymentSum: <{0}> PaymentCurrency: <{1}>",
                PaymentSum, PaymentCurrency);
        }
    }
}
