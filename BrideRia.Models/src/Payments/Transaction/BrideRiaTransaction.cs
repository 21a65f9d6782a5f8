/*
 * Ties a Transaction to its chain code, mobile user, numeric id and initiator. It also stores a
 * combined temporary number built from the chain code and the transaction's temporary number. The
 * short constructor forwards to the full one with TransactionInitiatorEnum.BrideRia. The full one
 * computes FullTemporaryTransactionNumber once, so later changes to ChainCode or Transaction do
 * not update it.
 */
namespace BrideRia.Models.Payments.Transaction
{
    using System.Runtime.Serialization;

    using BrideRia.ServiceInterface.UserManagement;

    using WeldaNia.Common.Transactions;

    [DataContract]
    public class BrideRiaTransaction
    {
        /// <summary>
        /// Leaves TransactionId at 0, FullTemporaryTransactionNumber null and TransactionInitiator
        /// at the enum's default value.
        /// </summary>
        public BrideRiaTransaction()
        {
            this.Transaction = new Transaction();
            MobileUser = new BrideRiaUser();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrideRiaTransaction"/> class.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="chainCode"></param>
        /// <param name="mobileUser"></param>
        /// <param name="transactionId"></param>
        public BrideRiaTransaction(Transaction transaction, string chainCode,BrideRiaUser mobileUser, int transactionId = 0)
            : this(transaction,chainCode,mobileUser,TransactionInitiatorEnum.BrideRia,transactionId)
        {
            
        }

        public BrideRiaTransaction(Transaction transaction, string chainCode, BrideRiaUser mobileUser,TransactionInitiatorEnum transactionInitiator, int transactionId = 0)
        {
            Transaction = transaction;
            ChainCode = chainCode;
            MobileUser = mobileUser;
            TransactionId = transactionId;
            TransactionInitiator = transactionInitiator;
            
            // Reads transaction.TemporaryTransactionNumber, so transaction must not be null.
            FullTemporaryTransactionNumber = GenerateFullTemporaryTransactionNumber(transaction.TemporaryTransactionNumber, chainCode);
        }

        [DataMember]
        public Transaction Transaction { get; set; }

        [DataMember]
        public BrideRiaUser MobileUser { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public int TransactionId { get; set; }

        [DataMember]
        public string FullTemporaryTransactionNumber { get; set; }

        [DataMember]
        public TransactionInitiatorEnum TransactionInitiator { get; set; }

        public static string GenerateFullTemporaryTransactionNumber(string temporaryTransactionNumber, string chainCode)
        {
            // Joins the parts with "#": chain code "12" and number "345" give "12#345". A null
            // part concatenates as empty, so a null chain code gives "#345". Because the method is
            // static, other code can rebuild the same key without an instance.
            return chainCode + "#" + temporaryTransactionNumber;
        }

    }
}
