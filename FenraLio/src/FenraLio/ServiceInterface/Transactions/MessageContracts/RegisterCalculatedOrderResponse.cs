/*
 * Returns the result of registering a calculated order, mostly built through an implicit
 * conversion from RegisterCalculatedOrderResult that copies its error codes, transaction and
 * numbers and fills in the error message.
 */
using FenraLio.ServiceInterface.MessageContracts;
using System.Runtime.Serialization;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
  [DataContract]
  public class RegisterCalculatedOrderResponse : BaseApiTransactionResponse
  {
    public RegisterCalculatedOrderResponse()
      : base()
    { }

    /// <summary>
    /// Does not chain to another constructor, so the base type's parameterless constructor runs
    /// first.
    /// </summary>
    public RegisterCalculatedOrderResponse(int errorCode, Transaction transaction, string transactionNumber, string temporaryTransactionNumber)
    {
      ErrorCode = errorCode;
      TransactionNumber = transactionNumber;
      TemporaryTransactionNumber = temporaryTransactionNumber;
      Transaction = transaction;
      CouponCodeError = string.Empty;
    }

    /// <summary>
    /// Lets code return a RegisterCalculatedOrderResult where this response is expected. The object
    /// initializer runs after the constructor, so the empty CouponCodeError is replaced by the
    /// result's value, and TemporaryTransactionNumber is written twice with the same value.
    /// JalnerioError = { ... } sets ErrorMessage on the existing object instead of creating one, so
    /// an instance must already be there.
    /// </summary>
    public static implicit operator RegisterCalculatedOrderResponse(RegisterCalculatedOrderResult registerCalculatedOrderResult)
    {
      return new RegisterCalculatedOrderResponse(registerCalculatedOrderResult.ErrorCode,
                                                 registerCalculatedOrderResult.Transaction,
                                                 registerCalculatedOrderResult.TransactionNumber,
                                                 registerCalculatedOrderResult.TemporaryTransactionNumber)
      {
        //API Errors
        CreateOrUpdatePOSCustomerErrorCode = registerCalculatedOrderResult.CreateOrUpdatePOSCustomerErrorCode,
        CreateShipmentErrorCode = registerCalculatedOrderResult.CreateShipmentErrorCode,
        CreditCardErrorCode = registerCalculatedOrderResult.CreditCardErrorCode,
        CreditCardErrorLine = registerCalculatedOrderResult.CreditCardErrorLine,
        TransactionItemErrorCode = registerCalculatedOrderResult.TransactionItemErrorCode,
        TransactionItemErrorLine = registerCalculatedOrderResult.TransactionItemErrorLine,
        ClubMembership = registerCalculatedOrderResult.ClubMembership,

        //JalnerioSpecial Error
        CreateCouponErrorCode = registerCalculatedOrderResult.CreateCouponErrorCode,
        CouponCodeError = registerCalculatedOrderResult.CouponCodeError,
        UsePointsErrorCode = registerCalculatedOrderResult.UsePointsErrorCode,
        TemporaryTransactionNumber = registerCalculatedOrderResult.TemporaryTransactionNumber,
        JalnerioError = { ErrorMessage = ErrorMessageHelper.GetErrorMessage(registerCalculatedOrderResult) }
      };
    }
  }
}
