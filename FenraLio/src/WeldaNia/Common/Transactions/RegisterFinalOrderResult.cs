/*
 * Returns the result of registering a final order: the transaction number, a general ErrorCode,
 * and per-step error codes and lines. An implicit conversion turns it into
 * RegisterCalculatedOrderResult so callers can treat both flows alike.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class RegisterFinalOrderResult
    {
        /// <summary>
        /// Chains to ErrorCode 0 and an empty TransactionNumber. CouponCodeError is not set by
        /// either constructor and stays null.
        /// </summary>
        public RegisterFinalOrderResult() : this(0, string.Empty)
        {
        }

        public RegisterFinalOrderResult(int errorCode, string transactionNumber)
        {
            ErrorCode = errorCode;
            TransactionNumber = transactionNumber;
        }

        [DataMember]
        public string TransactionNumber { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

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
        public string CouponCodeError { get; set; }

        /// <summary>
        /// Converts to the calculated-order result so both flows can return one type. The result
        /// has a null Transaction and an empty TemporaryTransactionNumber. The customer, shipment,
        /// credit card, item and coupon error fields are copied.
        /// </summary>
        public static implicit operator RegisterCalculatedOrderResult(RegisterFinalOrderResult registerFinalOrderResult)
        {
            // Because the conversion is implicit, it runs silently on any assignment to a
            // RegisterCalculatedOrderResult and builds a new object, so later edits to either
            // object do not reach the other. The argument is dereferenced without a check, so
            // converting null throws NullReferenceException. ClubMembership and UsePointsErrorCode
            // have no source here and stay null and 0. The constructor sets CouponCodeError to
            // empty, but the initializer then overwrites it, so a source made by the default
            // constructor yields null.
            return new RegisterCalculatedOrderResult(registerFinalOrderResult.ErrorCode, null,
                registerFinalOrderResult.TransactionNumber, string.Empty)
            {
                CreateOrUpdatePOSCustomerErrorCode = registerFinalOrderResult.CreateOrUpdatePOSCustomerErrorCode,
                CreateShipmentErrorCode = registerFinalOrderResult.CreateShipmentErrorCode,
                CreditCardErrorCode = registerFinalOrderResult.CreditCardErrorCode,
                CreditCardErrorLine = registerFinalOrderResult.CreditCardErrorLine,
                TransactionItemErrorCode = registerFinalOrderResult.TransactionItemErrorCode,
                TransactionItemErrorLine = registerFinalOrderResult.TransactionItemErrorLine,
                CreateCouponErrorCode = registerFinalOrderResult.CreateCouponErrorCode,
                CouponCodeError = registerFinalOrderResult.CouponCodeError
            };
        }
    }
}
