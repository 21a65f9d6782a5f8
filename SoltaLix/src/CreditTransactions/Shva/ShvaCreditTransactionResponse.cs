using System;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva
{
    /// <summary>
    /// the credit transaction response done by Shva
    /// contains all the response parameters
    /// </summary>
    public class ShvaCreditTransactionResponse : BaseThirdPartyTransactionResponse
    {
        private readonly int cashSumOffset = 100;
        /// <summary>
        /// The expiry fields start empty so they are never null before ExpireDate is set.
        /// </summary>
        private string expireDate = string.Empty;

        
        private string expireMonth = string.Empty;

        private string expireYear = string.Empty;

        private bool requiresRetry;
        private string statusDescription;
        private bool forcedStatusDescription;

        /// <summary>
        /// constructor
        /// </summary>
        public ShvaCreditTransactionResponse()
        {
            CreditCardNumber = String.Empty;
            Status = String.Empty;
            ResponseErrorCode = String.Empty;
            // A new response counts as valid until parsing sets this to false.
            IsValid = true;
            ExtraTransactionDetails = String.Empty;
            IsAbroadCreditCard = String.Empty;
            CreditCardName = String.Empty;
            CashRegisterSequentialNumber = String.Empty;
            CashRegisterNumber = String.Empty;
            FileNumber = String.Empty;
            AuthorizationNumber = String.Empty;
            ExtraResponseData = String.Empty;
            OperationMethod = String.Empty;
            ServiceCode = String.Empty;
        }

        /// <summary>
        /// status from Shva - see programming guide for details on response codes
        /// </summary>
        public override string Status { get; set; }

        /// <summary>
        /// the status description - the forced value when one was set, otherwise the status itself
        /// </summary>
        public override string StatusDescription 
        {
            get
            {
                // Unless a description was forced, the status code itself is returned and cached.
                if (!forcedStatusDescription)
                {
                    statusDescription = Status;
                }

                return statusDescription;
            }
            set
            {
                // Assigning null or empty clears the forced value, so the getter falls back to
                // Status again.
                if (!String.IsNullOrEmpty(value))
                {
                    forcedStatusDescription = true;
                    statusDescription = value;
                }
                else
                {
                    forcedStatusDescription = false;
                }
            }
        }

        /// <summary>
        /// the remaining balance
        /// </summary>
        public override decimal BalanceSum
        {
            get
            {
                int balanceValue;
                // The balance is read from ExtraResponseData, not stored separately; non-numeric
                // or empty data gives 0, and the setter is ignored.
                if (!int.TryParse(ExtraResponseData, out balanceValue))
                {
                    return 0;
                }
                // ExtraResponseData holds hundredths: "001250" becomes 12.50.
                return MathHelper.SafeDivide((decimal)balanceValue, cashSumOffset);
            }
            set { }
        }

        /// <summary>
        /// the real charged sum
        /// </summary>
        public override decimal ActualChargedSum
        {
            get { return (decimal) TransactionSum / cashSumOffset; }
            set
            {
                // Rounded to whole hundredths: 10.005 gives 1000.5, which rounds to 1000 or 1001.
                TransactionSum = DecimalHelper.RoundToNearestInteger(value * cashSumOffset);
            }
        }

        public override bool RequiresRetry
        {
            // A retry is needed on status 306, on a bad response, or when one was requested
            // explicitly; clearing the flag cannot cancel the first two.
            get { return Status == "306" || ResponseErrorStatus == ThirdPartyTransactionResponseErrorStatusEnum.BadResponseFromShva || requiresRetry; }
            set
            {
                requiresRetry = value;
            }
        }

        /// <summary>
        /// Indicates calling the company
        /// </summary>
        public override bool RequiredCallThirdPartyPaymentCenter
        {
            // Status 003 asks the cashier to call the card company.
            get { return Status == "003"; }
        }

        /// <summary>
        /// Indicates that a manual credit transaction is required
        /// </summary>
        public override bool RequiredManualPayment
        {
            // Status 200 calls for a manual credit transaction.
            get { return Status == "200"; }
        }

        /// <summary>
        /// Response requires the request to be repaid
        /// </summary>
        public override bool RequiredRequestAgain
        {
            // Status 010 means the request must be sent again.
            get { return Status == "010"; }
        }

        public override bool HasSpecificError
        {
            get
            {
                return ResponseErrorStatus == ThirdPartyTransactionResponseErrorStatusEnum.SpecificErrorCode;
            }
        }
        public override ThirdPartyTransactionResponseErrorStatusEnum ResponseErrorStatus { get; set; }

        
        public override bool RequiresShowResponseInForceCreditMode(bool forceCreditMode)
        {
            return true;
        }
        public override bool RequiresShowResponseText
        {
            get { return false; }
        }

        public override string CustomerName
        {
            // No customer name comes from this terminal, so empty is returned and assigned values
            // are discarded.
            get { return string.Empty; }
            set {}
        }

        /// <summary>
        /// the code of the credit card brand
        /// </summary>
        public int CreditCardBrand { get; set; }
        public override int ClearingCompany { get; set; }

        /// <summary>
        /// string containing 4 digits with the service code received
        /// </summary>
        public string ServiceCode { get; set; }

        /// <summary>
        /// string containing 2 digits with the operation method used
        /// </summary>
        public string OperationMethod { get; set; }

        /// <summary>
        /// the expire date - includes month and year
        /// </summary>
        public string ExpireDate { 
            get
            {
                return expireDate;
            }
            set
            {
                expireDate = value;
                // The value must be at least four characters, month first then year: "0726" gives
                // "07" and "26". Shorter input throws.
                expireMonth = value.Substring(0, 2);
                expireYear = value.Substring(2, 2);
            }
        }

        /// <summary>
        /// the expire month
        /// </summary>
        public string ExpireMonth
        {
            get { return expireMonth; }
            
        }
        /// <summary>
        /// the expire year
        /// </summary>
        public string ExpireYear
        {
            get { return expireYear;}
        }

        /// <summary>
        /// result of the customer ID validation
        /// </summary>
        public ShvaCreditTransactionEnumLists.CustomerIDWasValidatedEnum CustomerIDWasValidated { get; set; }

        /// <summary>
        /// result of the CVV validation
        /// </summary>
        public ShvaCreditTransactionEnumLists.CVVNumberWasValidatedEnum CvvNumberWasValidated { get; set; }
        
        /// <summary>
        /// the approved transaction sum
        /// </summary>
        public int TransactionSum { get; set; }

        /// <summary>
        /// the formatted transaction sum - includes the cash sum offset
        /// </summary>
        public decimal FormattedTransactionSum
        {
            // The same as ActualChargedSum but using SafeDivide; 1234 gives 12.34.
            get { return MathHelper.SafeDivide((decimal) TransactionSum, cashSumOffset); }
        }

        /// <summary>
        /// padded with 0 the extra response data
        /// </summary>
        public string ExtraResponseData { get; set; }

        /// <summary>
        /// the point discount received in the approved response
        /// </summary>
        public int PointDiscountSum { get; set; }

        /// <summary>
        /// the formatted point discount sum - includes the cash sum offset
        /// </summary>
        public decimal FormattedPointDiscountSum
        {
            get { return MathHelper.SafeDivide((decimal) PointDiscountSum, cashSumOffset);}
        }

        /// <summary>
        /// the issuer company code ( credit card company)
        /// </summary>
        public override int IssuerCompany { get; set; }

        /// <summary>
        /// the transaction type - used for debit / credit / balance check / cancel
        /// </summary>
        public override ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum ShvaCreditTransactionType { get; set; }

        /// <summary>
        /// credit transaction credit type
        /// </summary>
        public CreditTypeInfo CreditTransactionCreditType { get; set; }

        /// <summary>
        ///  credit transaction currency type
        /// </summary>
        public override ShvaCreditTransactionEnumLists.ShvaCurrencyType CreditTransactionShvaCurrency { get; set; }

        /// <summary>
        /// use only when activated in shva terminal - execution mode
        /// </summary>
        public override ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum ExecutionMode { get; set; }
        
        /// <summary>
        /// the communication reason - can be Approved/ Inquirer for balance remainder ...
        /// </summary>
        public ShvaCreditTransactionEnumLists.CommunicationReasonEnum CommunicationReason { get; set; }

        /// <summary>
        /// the source of the authorization - automatic communication / manual communication
        /// </summary>
        public ShvaCreditTransactionEnumLists.AuthorizationSourceEnum AuthorizationSource { get; set; }

        /// <summary>
        /// the approved authorization number
        /// </summary>
        public override string AuthorizationNumber { get; set; }

        /// <summary>
        /// use only when sending number of payments request
        /// </summary>
        public int FirstPaymentSum { get; set; }

        /// <summary>
        /// the formatted first payment sum
        /// </summary>
        public decimal FormattedFirstPaymentSum
        {
            get { return MathHelper.SafeDivide((decimal) FirstPaymentSum, cashSumOffset); }
        }

        /// <summary>
        /// use only when sending number of payments request
        /// </summary>
        public int PaymentSumForEachPayment { get; set; }
        
        /// <summary>
        /// the formatted payment sum for each payment
        /// </summary>
        public decimal FormattedPaymentSumForEachPayment
        {
            get { return MathHelper.SafeDivide((decimal) PaymentSumForEachPayment, cashSumOffset); }
        }

        /// <summary>
        /// the number of received payments - including the first payment
        /// </summary>
        public int NumberOfPayments { get; set; }
        
        /// <summary>
        /// the file number received in approved response
        /// </summary>
        public string FileNumber { get; set; }

        /// <summary>
        /// the cash register number received in approved response
        /// </summary>
        public string CashRegisterNumber { get; set; }

        /// <summary>
        /// the cash register sequential number received in approved response
        /// </summary>
        public string CashRegisterSequentialNumber { get; set; }

        /// <summary>
        /// the credit card name received in approved response
        /// </summary>
        public string CreditCardName { get; set; }

        /// <summary>
        /// this variable indicates that the credit card is from abroad or from local provider....
        /// </summary>
        public string IsAbroadCreditCard { get; set; }
        /// <summary>
        /// extra trasaction details
        /// </summary>
        public string ExtraTransactionDetails { get; set; }
        /// <summary>
        /// the voucher number - FileNumber + CashRegisterNumber + CashRegisterSequentialNumber
        /// </summary>
        public override string VoucherNumber
        {
            get
            {
                // The three fields are joined with no separator, so their widths must stay fixed
                // for the number to be unambiguous.
                return ShvaVoucherNumberBuilder.BuildVoucherNumber(FileNumber, CashRegisterNumber, CashRegisterSequentialNumber);
            }
        }
        
        /// <summary>
        /// the request number which is associated with this response
        /// </summary>
        public long RequestNumber { get; set; }

        /// <summary>
        /// indicates that reponse has been parsed correctly
        /// </summary>
        public override bool IsValid { get; set; }

        /// <summary>
        /// indicates that the request has been approved
        /// </summary>
        public override bool IsApproved
        {
            // Only "000" counts as approved; every other status, including empty, is not approved.
            get { return Status == "000"; }
        }

        /// <summary>
        /// Sets the status as approved
        /// </summary>
        public void SetAsApproved()
        {
            Status = "000";
        }

        /// <summary>
        /// redundant
        /// </summary>
        public string ResponseErrorCode { get; set; }

        public override bool IsCancelLoad
        {
            get
            {
                return false;
            }
            set
            {}
        }

        public override bool IsBalanceCheck
        {
            get
            {
                return false;
            }
            set
            {}
        }

        public override CreditPointsDetails CurrencyValues { get; set; }

        public override bool IsCommunicationError
        {
            get { return NoContactWithThirdPartyPaymentCenter || ResponseErrorStatus == ThirdPartyTransactionResponseErrorStatusEnum.BadResponseFromShva; }
        }

        public override string CreditCardCompanyName
        {
            get
            {
                // Returns a translation key rather than a display name.
                return "ShvaCreditCardCompanyName";
            }
        }

    }
}
