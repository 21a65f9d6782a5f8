/*
 * Asks to open a BrideRia gift card purchase transaction for a cross-sale user, adding only an
 * email address.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class OpenGiftCardBrideRiaPurchaseTransactionRequest : CrossSaleUserRequest
  {

    /// <summary>
    /// Starts empty, so Email reads an empty string rather than null when never assigned in code.
    /// </summary>
    private string email = string.Empty;

    public OpenGiftCardBrideRiaPurchaseTransactionRequest() : base(){}

    public OpenGiftCardBrideRiaPurchaseTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult) 
      : base(uniquePosIdentifier, compressResult){}

    [DataMember]
    public string Email
    {
      get { return email; }
      set { email = value; }
    }
  }
}
