/*
 * Asks to open a transaction from a full TransactionInput; Transaction stays null until the caller
 * assigns it.
 */
using FenraLio.ServiceInterface.Transactions.DataContracts;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class OpenTransactionRequest : BaseApiTransactionRequest
  {

    public OpenTransactionRequest() : base() { }

    [DataMember]
    public TransactionInput Transaction { get; set; }

  }
}
