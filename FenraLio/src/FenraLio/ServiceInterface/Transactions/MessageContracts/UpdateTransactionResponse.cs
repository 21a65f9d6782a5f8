/*
 * Returns an updated transaction; the result constructor passes a RegisterCalculatedOrderResult to
 * the base type, which fills the response.
 */
using System.Runtime.Serialization;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class UpdateTransactionResponse : BaseApiTransactionResponse
  {
    public UpdateTransactionResponse(RegisterCalculatedOrderResult registerCalculatedOrderResult) 
      : base(registerCalculatedOrderResult)
    { }
    public UpdateTransactionResponse() : base() { }
  }
}
