using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionCurrencyDetails
    {

        /// <summary>
        /// Only ExternalCurrencyCode gets a default; ExchangeRate stays zero unless it is sent.
        /// </summary>
        public TransactionCurrencyDetails()
        {
            ExternalCurrencyCode = string.Empty;
        }

        [DataMember]
        public string ExternalCurrencyCode { get; set; }

        [DataMember]
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// This is not marked override, so it hides object.ToString and runs only when the static
        /// type is TransactionCurrencyDetails.
        /// </summary>
        public string ToString()
        {
            return string.Format("ExternalCurrencyCode: <{0}> ExchangeRate: <{1}>",
              ExternalCurrencyCode, ExchangeRate);
        }

    }
}
