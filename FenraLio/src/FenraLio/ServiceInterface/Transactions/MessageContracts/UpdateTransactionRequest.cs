/*
 * Asks to update an open temporary transaction with new TransactionInput.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class UpdateTransactionRequest : BaseApiTransactionRequest
    {
      public UpdateTransactionRequest()
        : base() { }

      /// <summary>
      /// Hands the POS identifier and temporary transaction number to the base constructor and
      /// keeps only the transaction input here.
      /// </summary>
      public UpdateTransactionRequest(UniquePOSIdentifier uniquePosIdentifier,
                                      TransactionInput transaction,
                                      string temporaryTransactionNumber)
        : base(uniquePosIdentifier,temporaryTransactionNumber)
      {
        Transaction = transaction;
      }

      [DataMember]
      public TransactionInput Transaction { get; set; }
    }
}
