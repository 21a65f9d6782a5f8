/*
 * Holds a transaction's external currency code and exchange rate, with a readable text form for
 * logs.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionCurrencyDetails
    {

        public TransactionCurrencyDetails()
        {
            ExternalCurrencyCode = string.Empty;
        }

        [DataMember]
        public string ExternalCurrencyCode { get; set; }

        [DataMember]
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// This overrides object.ToString, so it runs whatever the static type.
        /// </summary>
        public override string ToString()
        {
            // The rate is formatted with the current culture, so 3.5 may print as 3,5 on some
            // servers.
            return string.Format("ExternalCurrencyCode: <{0}> ExchangeRate: <{1}>",
              ExternalCurrencyCode, ExchangeRate);
        }

    }
}
