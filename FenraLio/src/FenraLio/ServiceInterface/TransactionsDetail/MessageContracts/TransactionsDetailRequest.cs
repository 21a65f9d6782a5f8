using System;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.TransactionsDetail.MessageContracts
{
    /// <summary>
    /// Request to return a list of TRN documents
    /// </summary>
    [DataContract]
    public class TransactionsDetailRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TransactionsDetailRequest()
        {
            // Empty strings, not null, so the contract never sends a null filter on the default
            // path.
            PosCustomerNumber = string.Empty;
            BranchCode = string.Empty;
            TransactionNumber = string.Empty;
            ExternalOrderNumber = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="uniquePOSIdentifier">UniquePOSIdentifier</param>
        /// <param name="compressResult">Should the result be compressed or not</param>
        /// <param name="transactionDate">Transaction Date to search for (DateTime.MinValue) to ignore this one</param>
        /// <param name="branchCode">BranchCode to search for</param>
        /// <param name="posCustomerNumber">POSCustomerNumber to search for</param>
        /// <param name="transactionNumber">Transaction Number to search for</param>
        /// <param name="externalOrderNumber">Order Number to search for</param>
        public TransactionsDetailRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DateTime transactionDate, string branchCode, string posCustomerNumber, string transactionNumber, string externalOrderNumber)
            : base(uniquePOSIdentifier, compressResult)
        {
            // Arguments are stored as given, so null values from this constructor are sent as
            // null.
            PosCustomerNumber = posCustomerNumber;
            // DateTime.MinValue here means the date filter is ignored.
            TransactionDate = transactionDate;
            BranchCode = branchCode;
            TransactionNumber = transactionNumber;
            ExternalOrderNumber = externalOrderNumber;
        }

        /// <summary>
        /// Search for all transactions of the given POSUserNumber. This could be the CustomerId or the PrioriCrmContactId (depending on the integration)
        /// Use "*" to return all documents
        /// </summary>
        [DataMember]
        public string PosCustomerNumber { get; set; }

        /// <summary>
        /// Transaction Date to search for (DateTime.MinValue) to ignore this one
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Search for all transactions of the given BranchCode. 
        /// Use "*" to return all documents
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// Transaction Number to search for
        /// Use "*" to return all documents
        /// </summary>
        [DataMember]
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Order Number to search for
        /// Use "*" to return all documents
        /// </summary>
        [DataMember]
        public string ExternalOrderNumber { get; set; }

    }
}
