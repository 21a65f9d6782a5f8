/*
 * Returns a temporary transaction; the second constructor hands a RegisterCalculatedOrderResult
 * straight to the base type to fill the response.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class GetTemporaryTransactionResponse : BaseApiTransactionResponse
  {
    public GetTemporaryTransactionResponse() : base() { }
    public GetTemporaryTransactionResponse(WeldaNia.Common.Transactions.RegisterCalculatedOrderResult registerCalculatedOrderResult) 
      : base(registerCalculatedOrderResult)
    {}
  }
}
