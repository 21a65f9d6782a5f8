using System;
using SoltaLix.CreditPoints;
using SoltaLix.ExternalDevices.CreditTransactions;
using SoltaLix.Exceptions;

namespace SoltaLix.CreditTransactions.Shva
{
    /// <summary>
    /// this class presents the request for credit transaction done by Shva
    /// </summary>
    public class ShvaCreditTransactionRequest : BaseThirdPartyTransactionRequest
    {
        /// <summary>
        /// Only one of channel 2 data and card number may be set; each setter refuses its value
        /// while the other is non-empty.
        /// </summary>
        private string channel2RawData;
        private string creditCardNumber;
        private decimal creditTransactionSum;
        private decimal pointDiscountSum;

        private ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum
            shvaCreditTransactionType;

        private decimal firstPaymentSum;
        private decimal paymentSumForEachPayment;
        private string creditCardExpireMonth;
        private string creditCardExpireYear;

        /// <summary>
        /// Sums are kept in hundredths: setting 12.34 stores 1234, and the getters divide by 100
        /// again.
        /// </summary>
        private readonly int cashSumOffset = 100;

        /// <summary>
        /// constructor
        /// </summary>
        public ShvaCreditTransactionRequest(int shvaTerminalCode)
        {
            // This assignment goes through the validating setter, so the type check runs even for
            // the default.
            ShvaCreditTransactionType = ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Debit;
            CurrencyType = ShvaCreditTransactionEnumLists.ShvaCurrencyType.Shekel;

            // Index 1 of the shared credit type table is the default; the parser writes its Index
            // as a single digit.
            CreditTransactionCreditType = CreditType.CreditTypes[1];

            ExecutionMode = ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum.Regular;
            ShvaTerminalCode = shvaTerminalCode;
            // Taken from the local clock when the object is built, not when the request is sent.
            RequestDateTime = DateTime.Now;

        }

        /// <summary>
        /// The mode of credit transaction - manual or Shva code
        /// </summary>
        public override ThirdPartyAuthorizationOperationModeEnum OprationMode
        {
            get { return ThirdPartyAuthorizationOperationModeEnum.Shva; }
        }

        /// <summary>
        /// .The code of the device (Credit Machine)  
        /// </summary>
        public int ShvaTerminalCode { get; set; }

        /// <summary>
        /// The number of request - it must be unique two different request can not have the 
        /// same number
        /// </summary>
        public long RequestNumber { get; set; }

        /// <summary>
        /// the month when credit card is valid
        /// </summary>
        public string CreditCardExpireMonth
        {
            private get
            {
                return creditCardExpireMonth;
            }
            set
            {
                int month;

                // A value that does not parse as an integer is ignored and leaves the previous
                // month in place, without throwing.
                if (Int32.TryParse(value, out month))
                {
                    if (month <= 0 || month > 12)
                    {
                        throw new CreditTransactionException("CreditCardValidUntilMonthMustBeValid");
                    }
                    // Always stored as two digits, so "3" becomes "03" and the month and year join
                    // to four characters.
                    creditCardExpireMonth = String.Format("{0:D2}", month);
                }
            }
        }

        /// <summary>
        /// the year when credit card is valid
        /// </summary>
        public string CreditCardExpireYear
        {
            private get { return creditCardExpireYear; }
            set
            {
                // Only the length is checked, not that the characters are digits; a null value
                // throws from the Length access.
                if (value.Length != 2)
                {
                    throw new CreditTransactionException("CreditCardValidUntilYearMustBeOnlyTwoDigits");
                }

                creditCardExpireYear = value;
            }
        }

        /// <summary>
        /// In case the credit card has a magnetic line printed on it,
        /// this field will store the magnetic line content
        /// </summary>
        public string Channel2RawData
        {
            get { return channel2RawData; }
            set
            {
                // Assigning any value, including null, is allowed only while no card number is
                // set.
                if (string.IsNullOrEmpty(CreditCardNumber))
                {
                    channel2RawData = value;
                }
                else
                {
                    throw new CreditTransactionException("CannotAssignBothChannel2AndCreditCardNumber");
                }
            }
        }

        /// <summary>
        /// the credit card number
        /// </summary>
        public string CreditCardNumber
        {
            get { return creditCardNumber; }
            set
            {
                if (string.IsNullOrEmpty(Channel2RawData))
                {
                    creditCardNumber = value;
                    // The base class CardNumber is kept in step with the card number.
                    CardNumber = creditCardNumber;
                }
                else
                {
                    throw new CreditTransactionException("CannotAssignBothChannel2AndCreditCardNumber");
                }
            }
        }

        /// <summary>
        /// the sum of credit transaction request
        /// </summary>
        public decimal CreditTransactionSum
        {
            get { return creditTransactionSum / cashSumOffset; }
            // Stored times 100, so 49.90 is held as 4990 and 4990 is what the request text
            // carries.
            set { creditTransactionSum = value * cashSumOffset; }
        }

        /// <summary>
        /// The point discount sum of most discounted gotten from previous request, can be 0
        /// </summary>
        public decimal PointDiscountSum
        {
            get { return pointDiscountSum / cashSumOffset; }
            // The sign is dropped, so -5 and 5 both store 500.
            set { pointDiscountSum =  Math.Abs(value) * cashSumOffset; }
        }

        /// <summary>
        /// the type of credit card transaction - debit / credit / balance check / etc...
        /// </summary>
        public ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum ShvaCreditTransactionType
        {
            get { return shvaCreditTransactionType; }
            set
            {
                // With these "or" comparisons against three different values, this check is true
                // for every value, so the setter never throws.
                if (IsCreditTransactionTypeCorrect(value))
                {
                    shvaCreditTransactionType = value;
                }
                else
                {
                    throw new CreditTransactionException("CreditTransactionRequestCreditTypeNotCorrect");
                }
            }
        }
        
        /// <summary>
        /// credit transaction credit type
        /// </summary>
        public CreditTypeInfo CreditTransactionCreditType { get; set; }

        /// <summary>
        ///  credit transaction currency type
        /// </summary>
        public ShvaCreditTransactionEnumLists.ShvaCurrencyType CurrencyType { get; set; }

        /// <summary>
        /// use only when activated in shva terminal - execution mode
        /// </summary>
        public ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum ExecutionMode { get; set; }

        /// <summary>
        /// the authorization code of the transaction
        /// </summary>
        public string AuthorizationNumber { get; set; }

        /// <summary>
        /// use only when sending number of payments request
        /// </summary>
        public decimal FirstPaymentSum
        {
            get { return firstPaymentSum / cashSumOffset; }
            set
            {
                // No range check here; zero or negative values are stored as given.
                firstPaymentSum = value * cashSumOffset;

            }
        }

        /// <summary>
        /// use only when sending number of payments request
        /// </summary>
        public decimal PaymentSumForEachPayment
        {
            get { return paymentSumForEachPayment / cashSumOffset; }
            set
            {
                // Zero is never stored, so the previous nonzero value stays in place. It throws
                // only if NumberOfPayments is above 1 when zero is assigned, so set
                // NumberOfPayments first.
                if (value != 0)
                {
                    paymentSumForEachPayment = value * cashSumOffset;
                }
                else
                {
                    if (value <= 0 && NumberOfPayments > 1)
                    {
                        throw new CreditTransactionException("PaymentSumForEachPaymentMustBeBiggerThanZero");
                    }
                }
            }

        }

        /// <summary>
        /// use only when sending number of payments request
        /// </summary>
        public int NumberOfPayments { get; set; }

        /// <summary>
        /// the cash register number, can be different for each terminal, can be used
        /// with combination of manual credit authorization
        /// </summary>
        public string CashRegisterNumber { get; set; }

        /// <summary>
        /// the format expire month + expire date
        /// </summary>
        public string FormattedCreditCardValidUntil
        {
            // This can be null or shorter than four characters if month or year were never set or
            // the month input did not parse.
            get { return CreditCardExpireMonth + CreditCardExpireYear; }
        }

        /// <summary>
        /// the value of the CVV - mostly 3 digits when in the back of the credit cards
        /// </summary>
        public string CVVValue { get; set; }

        /// <summary>
        /// customer id number (transactional distributor)
        /// </summary>
        public string CustomerIDNumber { get; set; }

        /// <summary>
        /// the last 4 digits of the credit card
        /// </summary>
        public string CreditCardLastFourDigits { get; set; }
        /// <summary>
        /// extra trasaction details
        /// </summary>
        public string ExtraTransactionDetails { get; set; }

        /// <summary>
        /// the formatted credit transaction - including padding zeros
        /// </summary>
        public int FormattedCreditTransactionSum
        {
            // The sign is removed here because the parser writes a negative sum as a Credit type
            // in the D field, not as a negative amount.
            get { return (int)Math.Abs(creditTransactionSum); }
        }

        /// <summary>
        /// the formatted point discount sum - including padding
        /// </summary>
        public int FormattedPointsDiscountSum
        {
            // The fraction is dropped, so 12.345 stored as 1234.5 is sent as 1234.
            get { return (int)pointDiscountSum; }
        }

        /// <summary>
        /// using eShva old version 4
        /// </summary>
        public string FormattedFirstPaymentSum
        {
            // Formatted without decimals from the value times 100: 150 becomes "15000".
            get { return firstPaymentSum.ToString("F0"); }
        }

        /// <summary>
        /// using eShva old version 4
        /// </summary>
        public string FormattedPaymentSumForEachPayment
        {
            get { return paymentSumForEachPayment.ToString("F0"); }
        }

        /// <summary>
        /// forces a credit transaction instead of debit.
        /// </summary>
        public bool ForceCreditMode { get; set; }

        /// <summary>
        /// the operation mode - its used for switching between modes. couldn't stand alone
        /// </summary>
        public ShvaCreditOperationModeEnum OperationMode { get; set; }

        private static bool IsCreditTransactionTypeCorrect(ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum value)
        {
            return value != ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Debit ||
                   value != ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Credit ||
                   value != ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Cancel;
        }
        public override int MaxRetryCount
        {
            get
            {
                // Zero means the caller does not retry this request automatically.
                return 0;
            }
        }

        public override string TranslationIDForUnknownCharges
        {
            get
            {
                return "NoResponseFromShva";
            }
        }

        public override string StatusForCancel
        {
            get
            {
                return String.Empty;
            }
        }

        public override bool IsCancelOperation
        {
            get
            {
                return false;
                
            }
        }

        public override bool IsCreditOperation
        {
            get
            {
                return ShvaCreditTransactionType == ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Credit ? true : false;
            }
        }

        public override bool IsDebitOperation
        {
            get
            {
                return ShvaCreditTransactionType == ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Debit ? true : false;
            }
        }
        public override ThirdPartyPayments.ThirdPartyPaymentSource PaymentSource
        {
                get
                {
                    return new ThirdPartyPayments.ThirdPartyPaymentSource(ThirdPartyPayments.ThirdPartyPaymentSourceEnum.CreditCard);
                }
            }

        /// <summary>
        ///  the translation id of the credit card company name
        /// </summary>
        public override string CreditCardCompanyNameTranslationID
        {
            get { return ThirdPartyPayments.ThirdPartyPaymentNameLookup.GetThirdPartyPaymentTranslationId(PaymentSource.CurrentOption); }

        }

        /// <summary>
        /// the string of the request - used for cancel manual credit
        /// </summary>
        /// <returns></returns>
        public override string GetStringForCancel()
        {
            // Empty because cancellation is not supported for this request; IsCancelOperation is
            // always false.
            return "";
        }

        /// <summary>
        /// Credit Card Club Code Field
        /// </summary>
        public string CreditCardClubCode { get; set; }

        /// <summary>
        /// whether it was paid by money or credit card
        /// </summary>
        public override ThirdPartyTransactionPayKind ThirdPartyTransactionPayKind { get { return ThirdPartyTransactionPayKind.Money; } set { } }

        public ExternalDeviceCardSource ExternalDeviceCardSource { get; set; }
        public bool IsChargeCreditCard { get; set; }
    }
}
