/*
 * Asks for a temporary transaction and adds nothing to BaseApiTransactionRequest.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class GetTemporaryTransactionRequest : BaseApiTransactionRequest
  {
    public GetTemporaryTransactionRequest() : base() { }
  }
}
