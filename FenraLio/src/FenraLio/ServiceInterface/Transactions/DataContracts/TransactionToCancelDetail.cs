/*
 * Describes the transaction looked up for cancelling: its branch, customer and number, plus flags
 * for its cancel status and the lookup outcome.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionToCancelDetail
    {
        public TransactionToCancelDetail()
        {
            BranchCode = string.Empty;
            PosCustomerNumber = string.Empty;
            TransactionNumber = string.Empty;
            TransactionIsRegisteredAsCancelledOrCancelling = false;
            // TransactionFound starts true, so an object that is never updated reports one found
            // transaction that is not cancelled.
            TransactionFound = true;
            MultipleTransactionsFound = false;
        }

        [DataMember]
        public string BranchCode { get; set; }
        [DataMember]
        public string PosCustomerNumber { get; set; }
        [DataMember]
        public string TransactionNumber { get; set; }
        [DataMember]
        public bool TransactionIsRegisteredAsCancelledOrCancelling { get; set; }
        [DataMember]
        public bool TransactionFound { get; set; }
        [DataMember]
        public bool MultipleTransactionsFound { get; set; }
    }
}
