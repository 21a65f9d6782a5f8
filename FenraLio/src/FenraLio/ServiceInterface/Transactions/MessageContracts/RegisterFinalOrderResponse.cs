/*
 * Returns the outcome of registering a final order: the transaction number and a separate error
 * code for each step, with line numbers for item and credit card errors. One constructor copies
 * all of them from a RegisterFinalOrderResult and builds the error message.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class RegisterFinalOrderResponse : BaseApiResponse
  {
    /// <summary>
    /// Chains to the two-value form, giving success with an empty transaction number; the step
    /// error codes stay 0.
    /// </summary>
    public RegisterFinalOrderResponse() : this(ApiErrorCodes.Ok, string.Empty)
    {
    }

    public RegisterFinalOrderResponse(int errorCode, string transactionNumber)
    {
      ErrorCode = errorCode;
      TransactionNumber = transactionNumber;
    }

    /// <summary>
    /// A null result throws NullReferenceException on the first assignment.
    /// </summary>
    public RegisterFinalOrderResponse(RegisterFinalOrderResult registerFinalOrderResult)
    {
      ErrorCode = registerFinalOrderResult.ErrorCode;
      // Writes into JalnerioError, so that object has to exist before this constructor runs.
      JalnerioError.ErrorMessage = ErrorMessageHelper.GetErrorMessage(registerFinalOrderResult);
      TransactionNumber = registerFinalOrderResult.TransactionNumber;
      CreateOrUpdatePOSCustomerErrorCode = registerFinalOrderResult.CreateOrUpdatePOSCustomerErrorCode;
      TransactionItemErrorCode = registerFinalOrderResult.TransactionItemErrorCode;
      TransactionItemErrorLine = registerFinalOrderResult.TransactionItemErrorLine;
      CreditCardErrorCode = registerFinalOrderResult.CreditCardErrorCode;
      CreditCardErrorLine = registerFinalOrderResult.CreditCardErrorLine;
      CreateShipmentErrorCode = registerFinalOrderResult.CreateShipmentErrorCode;
      CreateCouponErrorCode = registerFinalOrderResult.CreateCouponErrorCode;
      // The result's string CouponCodeError lands in CouponErrorCode; the names differ, so map
      // them by this line when adding fields.
      CouponErrorCode = registerFinalOrderResult.CouponCodeError;
    }
    [DataMember]
    public string TransactionNumber { get; set; }

    [DataMember]
    public int CreateOrUpdatePOSCustomerErrorCode { get; set; }


    [DataMember]
    public int TransactionItemErrorCode { get; set; }

    [DataMember]
    public int TransactionItemErrorLine { get; set; }


    [DataMember]
    public int CreditCardErrorCode { get; set; }

    [DataMember]
    public int CreditCardErrorLine { get; set; }


    [DataMember]
    public int CreateShipmentErrorCode { get; set; }
    
    [DataMember]
    public int CreateCouponErrorCode { get; set; }

    [DataMember]
    public string CouponErrorCode { get; set; }
  }
}
