using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;
using WeldaNia.Common.ClubMembership;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    /// <summary>
    /// Base request for operations on one open transaction.
    /// </summary>
    [DataContract]
    public class BaseApiTransactionRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public BaseApiTransactionRequest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseApiTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, string temporaryTransactionNumber)
        {
            // Results from this constructor are never compressed.
            CompressResult = false;
            UniquePOSIdentifier = uniquePosIdentifier;
            this.temporaryTransactionNumber = temporaryTransactionNumber;
        }

        /// <summary>
        /// Temporary Transaction Number
        /// </summary>
        [DataMember]
        public string temporaryTransactionNumber { get; set; }

        /// <summary>
        /// Transaction Processing Settings
        /// </summary>
        [DataMember]
        public TransactionProcessingSettings TransactionProcessingSettings { get; set; }

    }

    /// <summary>
    /// Base response carrying the transaction and one error code for each processing step.
    /// </summary>
    [DataContract]
    public class BaseApiTransactionResponse : FenraLio.ServiceInterface.MessageContracts.BaseApiResponse
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public BaseApiTransactionResponse()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseApiTransactionResponse(int errorCode, Transaction transaction, String transactionNumber, String temporaryTransactionNumber)
        {
            ErrorCode = errorCode;
            TransactionNumber = transactionNumber;
            TemporaryTransactionNumber = temporaryTransactionNumber;
            Transaction = transaction;

            // Empty rather than null so clients can read it without a null check.
            CouponCodeError = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseApiTransactionResponse(RegisterCalculatedOrderResult registerCalculatedOrderResult)
        {
            ErrorCode = registerCalculatedOrderResult.ErrorCode;
            // Writes through JalnerioError, so the base constructor must leave it non-null or this
            // throws.
            JalnerioError.ErrorMessage = ErrorMessageHelper.GetErrorMessage(registerCalculatedOrderResult);
            TransactionNumber = registerCalculatedOrderResult.TransactionNumber;
            Transaction = registerCalculatedOrderResult.Transaction;
            CreateOrUpdatePOSCustomerErrorCode = registerCalculatedOrderResult.CreateOrUpdatePOSCustomerErrorCode;
            TransactionItemErrorCode = registerCalculatedOrderResult.TransactionItemErrorCode;
            TransactionItemErrorLine = registerCalculatedOrderResult.TransactionItemErrorLine;
            CreditCardErrorCode = registerCalculatedOrderResult.CreditCardErrorCode;
            CreditCardErrorLine = registerCalculatedOrderResult.CreditCardErrorLine;
            CreateShipmentErrorCode = registerCalculatedOrderResult.CreateShipmentErrorCode;
            TemporaryTransactionNumber = registerCalculatedOrderResult.TemporaryTransactionNumber;
            ClubMembership = registerCalculatedOrderResult.ClubMembership;
            CreateCouponErrorCode = registerCalculatedOrderResult.CreateCouponErrorCode;
            CouponCodeError = registerCalculatedOrderResult.CouponCodeError;
            UsePointsErrorCode = registerCalculatedOrderResult.UsePointsErrorCode;
        }

        /// <summary>
        /// Transaction Number
        /// </summary>
        [DataMember]
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Transaction
        /// </summary>
        [DataMember]
        public Transaction Transaction { get; set; }

        /// <summary>
        /// Create or Update POSCustomer Error Code
        /// </summary>
        [DataMember]
        public int CreateOrUpdatePOSCustomerErrorCode { get; set; }

        /// <summary>
        /// Transaction Item Error Code
        /// </summary>
        [DataMember]
        public int TransactionItemErrorCode { get; set; }

        /// <summary>
        /// Transaction Item Error Line
        /// </summary>
        [DataMember]
        public int TransactionItemErrorLine { get; set; }

        /// <summary>
        /// Credit Card Error Code
        /// </summary>
        [DataMember]
        public int CreditCardErrorCode { get; set; }

        /// <summary>
        /// Credit Card Error Line
        /// </summary>
        [DataMember]
        public int CreditCardErrorLine { get; set; }

        /// <summary>
        /// Create Shipment Error Code
        /// </summary>
        [DataMember]
        public int CreateShipmentErrorCode { get; set; }

        /// <summary>
        /// Temporary Transaction Number
        /// </summary>
        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        /// <summary>
        /// Club Membership
        /// </summary>
        [DataMember]
        public WeldaNia.Common.ClubMembership.ClubMembership ClubMembership { get; set; }

        /// <summary>
        /// Create Coupon Error Code
        /// </summary>
        [DataMember]
        public int CreateCouponErrorCode { get; set; }


        /// <summary>
        /// Coupon Failed.
        /// </summary>
        [DataMember]
        public string CouponCodeError { get; set; }

        /// <summary>
        /// Update PointsError Code
        /// </summary>
        [DataMember]
        public int UsePointsErrorCode { get; set; }
        
    }
}
