/*
 * Returns the result of registering a calculated order: the transaction numbers, the Transaction,
 * a general ErrorCode, and separate error codes and lines for steps such as customer, items,
 * credit card, shipment, coupon and points. RegisterFinalOrderResult converts into this type.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class RegisterCalculatedOrderResult
    {
        /// <summary>
        /// Unlike the other constructor, this leaves CouponCodeError null along with every other
        /// reference field.
        /// </summary>
        public RegisterCalculatedOrderResult() { }

        /// <summary>
        /// Step error codes are not parameters and stay 0 unless set afterwards, as the conversion
        /// from RegisterFinalOrderResult does with an object initializer.
        /// </summary>
        public RegisterCalculatedOrderResult(int errorCode, Transaction transaction, string transactionNumber, string temporaryTransactionNumber)
        {
            ErrorCode = errorCode;
            TransactionNumber = transactionNumber;
            TemporaryTransactionNumber = temporaryTransactionNumber;
            Transaction = transaction;
            CouponCodeError = string.Empty;
        }

        [DataMember]
        public string TransactionNumber { get; set; }

        [DataMember]
        public Transaction Transaction { get; set; }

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
        public string TemporaryTransactionNumber { get; set; }

        /// <summary>
        /// Fully qualified because, inside WeldaNia.Common, the bare name ClubMembership would
        /// resolve to the namespace of that name rather than the type.
        /// </summary>
        [DataMember]
        public WeldaNia.Common.ClubMembership.ClubMembership ClubMembership { get; set; }

        [DataMember]
        public int CreateCouponErrorCode { get; set; }

        [DataMember]
        public string CouponCodeError { get; set; }

        [DataMember]
        public int UsePointsErrorCode { get; set; }       
    }
}
