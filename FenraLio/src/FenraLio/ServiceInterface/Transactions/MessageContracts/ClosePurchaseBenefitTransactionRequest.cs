/*
 * Request message that carries a temporary transaction number, an external order number and a list
 * of credit card payments, on top of the base request that holds the POS identifier and
 * compression flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class ClosePurchaseBenefitTransactionRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        public ClosePurchaseBenefitTransactionRequest()
        {}

        public ClosePurchaseBenefitTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
            : base(uniquePosIdentifier, compressResult)
        {
        } 

        [DataMember]
        public string temporaryTransactionNumber { get; set; }

        /// <summary>
        /// An unset order number is sent as empty text rather than null when the request is built
        /// in code.
        /// </summary>
        private string externalOrderNumber = string.Empty;
        [DataMember]
        public string ExternalOrderNumber
        {
            get { return externalOrderNumber; }
            set { externalOrderNumber = value; }
        }

        /// <summary>
        /// This field has no initializer, so unlike CloseTransactionRequest the list stays null
        /// until a caller assigns one.
        /// </summary>
        private List<CreditCardPayment> creditCardPayments;
        /// <summary>
        /// Credit card payments
        /// </summary>
        [DataMember]
        public List<CreditCardPayment> CreditCardPayments
        {
            get { return creditCardPayments; }
            set { creditCardPayments = value; }
        }
    }
}
