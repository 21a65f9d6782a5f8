/*
 * Collects the outcome of a transaction flow. It holds a Status enum, a StatusError string, and
 * the raw replies of order registration, web payment initialization and transaction, the REST
 * payment request and response, and payment validation. The read-only properties turn those
 * replies into success flags and error strings. Each one checks every link for null first, so a
 * missing reply reads as false or empty text. The string constants are plain values, and nothing
 * here maps them to Status.
 */
namespace BrideRia.Models.Payments.Transaction
{
    using System.Runtime.Serialization;

    using FenraLio.ServiceInterface.Transactions.MessageContracts;

    [DataContract]
    public class BrideRiaTransactionResult
    {
        /// <summary>
        /// 	 BrideRia GeneralError value
        /// </summary>
        public const string GeneralError = "GeneralError";

        /// <summary>
        /// 	 BrideRia Success value
        /// </summary>
        public const string Success = "Success";

        /// <summary>
        /// 	 BrideRia CalculateTransactionError value
        /// </summary>
        public const string CalculateTransactionError = "CalculateTransactionError";

        /// <summary>
        /// 	 BrideRia DuplicateThirdPartyPaymentError value
        /// </summary>
        public const string DuplicateThirdPartyPaymentError = "DuplicateThirdPartyPaymentError";

        /// <summary>
        /// 	 BrideRia WebThirdPartyPaymentInisialiseError value
        /// </summary>
        public const string WebThirdPartyPaymentInisialiseError = "WebThirdPartyPaymentInisialiseError";

        /// <summary>
        /// 	 BrideRia GiftCardValidationError value
        /// </summary>
        public const string GiftCardValidationError = "GiftCardValidationError";

        /// <summary>
        /// 	 BrideRia GiftCardTransactionError value
        /// </summary>
        public const string GiftCardTransactionError = "GiftCardTransactionError";

        /// <summary>
        /// 	 BrideRia RestThirdPartyPaymentError value
        /// </summary>
        public const string RestThirdPartyPaymentError = "RestThirdPartyPaymentError";

        /// <summary>
        /// 	 BrideRia RestThirdPartyPaymentValidationError value
        /// </summary>
        public const string RestThirdPartyPaymentValidationError = "RestThirdPartyPaymentValidationError";

        /// <summary>
        /// 	 BrideRia RegisterFinalOrderError
        /// </summary>
        public const string RegisterFinalOrderError = "RegisterFinalOrderError"; 

        /// <summary>
        /// 	 BrideRia CreateOrUpdatePosCustomerError
        /// </summary>
        public const string CreateOrUpdatePosCustomerError = "CreateOrUpdatePosCustomerError";


        /// <summary>
        /// 	 BrideRia DuplicateCreditCardError
        /// </summary>
        public const string DuplicateCreditCardError = "DuplicateCreditCardError";

        public const string NotBelongCreditCardError = "NotBelongCreditCardError"; 
        /// <summary>
        /// 	 BrideRia InvalidPaymentType
        /// </summary>
        public const string InvalidPaymentType = "InvalidPaymentType"; 

        /// <summary>
        /// Checks whether the status equals 'success'
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                // Depends only on Status, not on the nested replies or StatusError. It has no
                // DataMember, so it is recomputed after deserialization.
                return this.Status == BrideRiaTransactionResultEnum.Success;
            }
        }

        [DataMember]
        public BrideRiaTransactionResultEnum Status { get; set; }

        [DataMember]
        public RegisterCalculatedOrderResponse RegisterCalculatedOrderResponse { get; set; }

        [DataMember]
        public WebThirdPartyPaymentDetail WebThirdPartyPaymentDetail { get; set; }

        /// <summary>
        /// Rest transaction response with 3rd party
        /// </summary>
        [DataMember]
        public RestPaymentResponse RestPaymentResponse { get; set; }

        /// <summary>
        /// Rest transaction request with 3rd party
        /// </summary>
        [DataMember]
        public RestPaymentRequest RestPaymentRequest { get; set; }


        /// <summary>
        /// Validation with transaction response with 3rd party
        /// </summary>
        [DataMember]
        public PaymentValidationResponse PaymentValidationResponse { get; set; }
      

        /// <summary>
        /// Holds free text set by callers, separate from Status. Neither IsSuccess nor the error
        /// properties read it.
        /// </summary>
        [DataMember]
        public string StatusError { get; set; }

        /// <summary>
        /// Returns the prefixed status whenever a REST reply exists, even a successful one, so
        /// StatusCode "000" gives "SHVA_000". With no reply it gives empty text.
        /// </summary>
        public string RestPaymentResponseError
        {
            get
            {
                if (RestPaymentResponse != null)
                {
                    return RestPaymentResponse.PelecardStatusDescription;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// True only when the detail and its initialization reply are present and that reply
        /// reports success, which means ErrCode "000" or "0".
        /// </summary>
        public bool WebThirdPartyPaymentInitializationSuccess
        {
            get
            {
                return WebThirdPartyPaymentDetail != null && 
                    WebThirdPartyPaymentDetail.WebPaymentInitializationResponse!= null && 
                    WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.IsSuccess;
            }
        }

        /// <summary>
        /// Uses the transaction reply's check, which needs PelecardStatusCode to be exactly "000".
        /// A missing detail or reply gives false.
        /// </summary>
        public bool WebThirdPartyPaymentSuccess
        {
            get
            {
                return WebThirdPartyPaymentDetail != null &&
                    WebThirdPartyPaymentDetail.WebPaymentTransactionRespons != null &&
                    WebThirdPartyPaymentDetail.WebPaymentTransactionRespons.IsSuccess;
            }
        }

        /// <summary>
        /// ErrorCode 0 means success; a missing response or any other code gives false.
        /// </summary>
        public bool RegisterCalculatedOrderSuccess
        {
            get
            {
                return this.RegisterCalculatedOrderResponse != null &&
                    this.RegisterCalculatedOrderResponse.ErrorCode == 0;
            }
        }

        /// <summary>
        /// Keyed on ErrorCode 9. Such a result is not RegisterCalculatedOrderSuccess, and
        /// RegisterCalculatedOrderError returns "9" for it.
        /// </summary>
        public bool TransactionAlreadyClosed
        {
            get
            {
                return this.RegisterCalculatedOrderResponse != null &&
                    this.RegisterCalculatedOrderResponse.ErrorCode == 9;
            }
        }

        /// <summary>
        /// Gives a non-zero ErrorCode as text, so 9 gives "9". A zero code or a missing response
        /// gives empty text.
        /// </summary>
        public string RegisterCalculatedOrderError
        {
            get
            {
                if (RegisterCalculatedOrderResponse != null && 
                    this.RegisterCalculatedOrderResponse.ErrorCode != 0)
                {
                    return RegisterCalculatedOrderResponse.ErrorCode.ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Needs an Error object whose ErrCode is not the text "0". ErrCode is compared with
        /// Equals, so it must not be null once Error exists.
        /// </summary>
        public string WebThirdPartyPaymentInitializationError
        {
            get
            {
                if (WebThirdPartyPaymentDetail != null &&
                    WebThirdPartyPaymentDetail.WebPaymentInitializationResponse != null &&
                    WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.Error != null && 
                    !WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.Error.ErrCode.Equals("0"))
                {
                    return WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.Error.PelecardStatusDescription;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gives the prefixed status code of a failed transaction reply, for example "SHVA_033". A
        /// successful or missing reply gives empty text.
        /// </summary>
        public string WebThirdPartyPaymentError
        {
            get
            {
                if (WebThirdPartyPaymentDetail != null &&
                    WebThirdPartyPaymentDetail.WebPaymentTransactionRespons != null &&
                    !WebThirdPartyPaymentDetail.WebPaymentTransactionRespons.IsSuccess)
                {
                    return WebThirdPartyPaymentDetail.WebPaymentTransactionRespons.PelecardStatusDescription;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// These two flags have no DataMember, so DataContractSerializer does not carry them; their
        /// values stay within the process that set them.
        /// </summary>
        public bool IsCrossPayCardValid { get; set; }

        public bool LoadMobileVirtualCrossPayValid { get; set; }
    }
}
