/*
 * Asks to load money onto a BrideRia virtual card, carrying the temporary transaction number, POS
 * customer number, amount and company id.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class LoadBrideRiaVirtualCardRequest : CrossSaleUserRequest
  {

    private decimal moneyToLoad;
    /// <summary>
    /// These initializers give empty strings to objects built in code; MoneyToLoad starts at 0.
    /// </summary>
    private string posCustomerNumber = string.Empty;
    private string companyId = string.Empty;

    public LoadBrideRiaVirtualCardRequest()
      : base()
    {
    }

    public LoadBrideRiaVirtualCardRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
      : base(uniquePosIdentifier, compressResult)
    {
    }

    /// <summary>
    /// The member name follows the property, so the wire name is lower-case
    /// temporaryTransactionNumber; with no initializer it stays null until set.
    /// </summary>
    [DataMember]
    public string temporaryTransactionNumber { get; set; }

    [DataMember]
    public string PosCustomerNumber
    {
      get { return posCustomerNumber; }
      set { posCustomerNumber = value; }
    }

    [DataMember]
    public decimal MoneyToLoad
    {
      get { return moneyToLoad; }
      set { moneyToLoad = value; }
    }

    [DataMember]
    public string CompanyId
    {
      get { return companyId; }
      set { companyId = value; }
    }

  }
}
