/*
 * Replies to a supply status change and adds no members to BaseApiResponse.
 */
using FenraLio.ServiceInterface.MessageContracts;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class SetTransactionSupplyStatusResponse : BaseApiResponse
  {
    public SetTransactionSupplyStatusResponse() : base() { }
  }
}
