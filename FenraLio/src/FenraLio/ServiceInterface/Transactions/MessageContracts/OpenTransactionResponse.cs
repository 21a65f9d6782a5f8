/*
 * Returns the outcome of opening a transaction: an error code and the temporary transaction
 * number.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class OpenTransactionResponse : BaseApiResponse
  {
    /// <summary>
    /// The empty form means success with an empty number.
    /// </summary>
    public OpenTransactionResponse() : this(ApiErrorCodes.Ok, string.Empty)
    {}

    public OpenTransactionResponse(int errorCode, string temporaryTransactionNumber)
    {
      ErrorCode = errorCode;
      TemporaryTransactionNumber = temporaryTransactionNumber;
    }

    /// <summary>
    /// Copies both values from the result; a null result throws NullReferenceException.
    /// </summary>
    public OpenTransactionResponse(TemporaryTransactionResult temporaryTransactionResult)
    {
      ErrorCode = temporaryTransactionResult.ErrorCode;
      TemporaryTransactionNumber = temporaryTransactionResult.TemporaryTransactionNumber;
    }

    [DataMember]
    public string TemporaryTransactionNumber { get; set; }
  }
}
