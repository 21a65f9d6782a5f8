/*
 * Asks to roll back a virtual card load, naming the temporary transaction and the company.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class RollBackLoadVirtualCrossPayCardTransactionRequest : CrossSaleUserRequest
  {

    private string companyId = string.Empty;

    public RollBackLoadVirtualCrossPayCardTransactionRequest()
      : base()
    {
    }

    public RollBackLoadVirtualCrossPayCardTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
      : base(uniquePosIdentifier, compressResult)
    {
    }

   /// <summary>
   /// The wire name is lower-case temporaryTransactionNumber, as the property is named; it stays
   /// null until set, while CompanyId starts empty.
   /// </summary>
   [DataMember]
    public string temporaryTransactionNumber { get; set; }

   [DataMember]
   public string CompanyId
   {
     get { return companyId; }
     set { companyId = value; }
   }
  }
}
