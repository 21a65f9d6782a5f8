/*
 * Asks to register a final order: the transaction, plus flags for creating a priority customer,
 * registering under the general POS customer and creating a club membership.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.Transactions;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class RegisterFinalOrderRequest : BaseApiRequest
  {
    public RegisterFinalOrderRequest()
      : base() { }

    /// <summary>
    /// Sets CompressResult to false and leaves RegisterByGeneralPosCustomer and
    /// CreateClubMembership false; set those afterwards if needed.
    /// </summary>
    public RegisterFinalOrderRequest(UniquePOSIdentifier uniquePosIdentifier, Transaction transaction, bool createPriorityCustomer) 
    {
      CompressResult = false;
      UniquePOSIdentifier = uniquePosIdentifier;
      Transaction = transaction;
      CreatePriorityCustomer = createPriorityCustomer;
    }

    [DataMember]
    public Transaction Transaction { get; set; }

    [DataMember]
    public bool CreatePriorityCustomer { get; set; }
  
    [DataMember]
    public bool RegisterByGeneralPosCustomer { get; set; }

    [DataMember]
    public bool CreateClubMembership { get; set; }
  }
}
