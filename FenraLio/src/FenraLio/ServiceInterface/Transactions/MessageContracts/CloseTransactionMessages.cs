using System.Collections.Generic;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using System.Runtime.Serialization;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    /// <summary>
    /// Close Transaction Request
    /// </summary>
    [DataContract]
    public class CloseTransactionRequest : BaseApiTransactionRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CloseTransactionRequest()
        {
            // Starts empty; ExternalOrderNumber and Transaction stay null unless set.
            CreditCardPayments = new List<CreditCardPayment>();
        }

        /// <summary>
        /// Transaction
        /// </summary>
        [DataMember]
        public Transaction Transaction { get; set; }

        /// <summary>
        /// External Order Number
        /// </summary>
        [DataMember]
        public string ExternalOrderNumber { get; set; }

        /// <summary>
        /// Credit card payments
        /// </summary>
        [DataMember]
        public List<CreditCardPayment> CreditCardPayments { get; set; }
    }

    /// <summary>
    /// Close Transaction Response
    /// </summary>
    [DataContract]
    public class CloseTransactionResponse : BaseApiTransactionResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CloseTransactionResponse(RegisterCalculatedOrderResult registerCalculatedOrderResult)
            : base(registerCalculatedOrderResult)
        {

        }

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public CloseTransactionResponse()
        {
            
        }
    }
}
