/*
 * Turns a ShvaCreditTransactionRequest into one line of request text and, through one overload,
 * writes that text to a new file. Each Parse helper appends a letter marker followed by its value
 * into a shared StringBuilder, and most of them skip the field when it is empty, zero or not
 * allowed by the credit type. Parse(request, fileName, bool) sets the masking field before any
 * helper runs, so the card number, track data, CVV and expiry follow that one flag. The file
 * overload stamps the request with a number from the clock, retries with a fresh number while the
 * file name is taken, writes the unmasked text and logs a masked copy.
 */
using System;
using System.IO;
using System.Text;
using Jalnerio.aNative.Core.IO;
using File = Jalnerio.aNative.Core.IO.File;
using Logging;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva.Parsers
{
    /// <summary>
    /// this class is used to parse the data received from eShva terminals
    /// </summary>
    public class ShvaCreditTransactionRequestParser
    {
        /// <summary>
        /// Cleared at the start of the file-writing Parse and set once the file is written; it is
        /// the exit condition of that method's retry loop.
        /// </summary>
        private bool createdRequestFile;
        /// <summary>
        /// Written by every call to Parse(request, fileName, bool) and read by the card number,
        /// track data, CVV and expiry helpers, so it must be set before they run.
        /// </summary>
        protected bool hideCreditCardNumber;

        /// <summary>
        /// parse the pending request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="fileName"></param>
        /// <param name="hideCreditCardNumber"></param>
        /// <returns></returns>
        public virtual string Parse(ShvaCreditTransactionRequest request, string fileName, bool hideCreditCardNumber)
        {
            // Stored before the helpers run because they read the field, not a parameter.
            this.hideCreditCardNumber = hideCreditCardNumber;

            var resultRequestParse = new StringBuilder();

            string parseString = string.Empty;

            // On a null request nothing is built, the result is an empty string and
            // FullRequestText is not touched.
            if (request != null)
            {

                // The call order is the field order of the output text, so moving a call moves its
                // field in the request.
                ParseChannel2RawData(request, resultRequestParse);

                ParseCreditCardNumber(request, resultRequestParse);

                ParseCreditTransactionSum(request, resultRequestParse);

                ParsePointDiscount(request, resultRequestParse);


                // This call has no emptiness check, so every request text carries a "D" block
                // right after the sum and the optional point discount.
                ParseCreditTypes(request, resultRequestParse, request.ForceCreditMode);

                ParseAuthorizationNumber(request, resultRequestParse);

                ParseFirstPaymentSum(request, resultRequestParse);

                ParsePaymentSumForEachPayment(request, resultRequestParse);

                ParseNumberOfPayments(request, resultRequestParse);

                ParseCashRegisterNumber(request, resultRequestParse);

                ParseOperationMode(request, resultRequestParse);

                ParseCreditCardValidUntil(request, resultRequestParse);

                ParseCreditCardClubCode(request, resultRequestParse);

                ParseShvaTerminalCode(request, resultRequestParse);



                ParseCVVValue(request, resultRequestParse);

                ParseCustomerIDNumber(request, resultRequestParse);

                ParseCreditCardLastFourDigits(request, resultRequestParse);

                ParseExtraTransactionDetails(request, resultRequestParse);



                 parseString = resultRequestParse.ToString();
                
                // Stores on the request the exact text just built, masked or not according to the
                // flag.
                request.FullRequestText = parseString;
            }

            return parseString;
        }

        public virtual string Parse(ShvaCreditTransactionRequest request, string fileName)
        {
            return Parse(request, fileName, false);
        }

        protected void ParseShvaTerminalCode(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // A terminal code of zero writes no "S" field at all.
            if (request.ShvaTerminalCode != 0)
            {
                resultRequestParse.Append("S");
                resultRequestParse.Append(request.ShvaTerminalCode.ToString().PadLeftAndTruncate(7));
            }
        }

        /// <summary>
        /// parse the credit transaction request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        /// <param name="fileExtension"></param>
        /// <returns></returns>
        public string Parse(ShvaCreditTransactionRequest request, string filePath, string fileExtension)
        {
            // Reset here so a second call on the same parser enters the loop again.
            createdRequestFile = false;

            // DateTime.ToFileTime gives the current time as a count of 100-nanosecond intervals,
            // which serves both as the request number and as the file's base name.
            long requestNumber = DateTime.Now.ToFileTime();
            request.RequestNumber = requestNumber;
            string filename = Path.Combine(filePath, requestNumber + "." + fileExtension);

            // Built once, before the loop, because RequestNumber is not one of the appended
            // fields, so renaming the file below leaves this text valid.
            string parsedString = Parse(request, filename);

            if (!string.IsNullOrEmpty(filename))
            {

                // Repeats until a name that does not exist yet is found; each retry reads the
                // clock again, which normally yields a larger number.
                while (!createdRequestFile)
                {
                    if (!File.Current.Exists(filename))
                    {
                        Logging.Logger.LogInfo("Writing credit card request to file: " + filename, ((Logger.LogSources.POS | Logger.LogSources.HardwareManager) | Logger.LogSources.DevicesManager));
                        // The log gets a masked re-parse, while the file below receives the
                        // unmasked text built earlier.
                        Logging.Logger.LogInfo("credit card request content: " + Parse(request, filename, true), ((Logger.LogSources.POS | Logger.LogSources.HardwareManager) | Logger.LogSources.DevicesManager));

                        File.Current.WriteAllText(filename, parsedString);
                        createdRequestFile = true;
                    }
                    else
                    {
                        // The request keeps the number of the file actually written, so it always
                        // matches the returned name.
                        requestNumber = DateTime.Now.ToFileTime();
                        request.RequestNumber = requestNumber ;
                        filename = Path.Combine(filePath, requestNumber + "." + fileExtension);
                    }
                }
            }

            // The returned name can differ from the one built first when that name was already
            // taken.
            return filename;
        }

        /// <summary>
        /// parse the request
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string Parse(ShvaCreditTransactionRequest request)
        {
            // Builds the text without masking and without touching any file.
            return Parse(request, "", false);
        }


        protected void ParseExtraTransactionDetails(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // The value is appended as it is, with no length or padding applied.
            if (!string.IsNullOrEmpty(request.ExtraTransactionDetails))
            {
                resultRequestParse.Append("X");
                resultRequestParse.Append(request.ExtraTransactionDetails);
            }
        }
        protected void ParseCreditCardLastFourDigits(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (!string.IsNullOrEmpty(request.CreditCardLastFourDigits))
            {
                resultRequestParse.Append("W");
                resultRequestParse.Append(request.CreditCardLastFourDigits);
            }
        }

        protected void ParseCustomerIDNumber(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (!string.IsNullOrEmpty(request.CustomerIDNumber))
            {
                resultRequestParse.Append("Y");
                resultRequestParse.Append(request.CustomerIDNumber);
            }
        }

        protected void ParseCVVValue(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (!string.IsNullOrEmpty(request.CVVValue))
            {
                // Masking keeps the length, so "123" becomes "***".
                string cvvValue = request.CVVValue;
                if (hideCreditCardNumber)
                {
                    cvvValue = new string('*', cvvValue.Length);
                }

                resultRequestParse.Append("U");
                resultRequestParse.Append(cvvValue);
            }
        }

        protected void ParseCreditCardValidUntil(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // The month setter pads to two digits, so month "3" and year "27" give "0327" here.
            string creditCardValidUntil = request.FormattedCreditCardValidUntil;
            // An expiry that was never set is null and is left as it is; otherwise it is masked
            // keeping its length.
            if (hideCreditCardNumber && creditCardValidUntil != null)
            {
                creditCardValidUntil = new string('*', creditCardValidUntil.Length);
            }
            
            // The "T" field is written only when no track 2 data is present; when it is written,
            // the "T" appears even if no expiry was set.
            if (string.IsNullOrEmpty(request.Channel2RawData))
            {
                resultRequestParse.Append("T");
                resultRequestParse.Append(creditCardValidUntil);
            }
        }

        /// <summary>
        /// this function checks if the Credit type of the transaction is Credit club
        /// </summary>
        /// <param name="creditType"></param>
        /// <returns></returns>
        protected bool IsCreditTransactionCreditClubType(int creditType)
        {
            // The comparison is made on the Index of CreditTypes entry 4, the same value that
            // ParseCreditTypes writes.
            return (creditType == CreditTransactions.Shva.CreditType.CreditTypes[4].Index);
        }

        protected void ParseCreditCardClubCode(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // A club code is sent only with that credit type; for any other type it is dropped
            // even when set.
            if (IsCreditTransactionCreditClubType(request.CreditTransactionCreditType.Index))
            {
                if(!string.IsNullOrEmpty(request.CreditCardClubCode))
                {
                   
                    resultRequestParse.Append("Q");
                    resultRequestParse.Append(request.CreditCardClubCode);

                }

            }
        }

        protected void ParseOperationMode(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (request.OperationMode != ShvaCreditOperationModeEnum.None)
            {
                // StringBuilder.Append(object) writes the enum's name as text, not its numeric
                // value, and no letter marker comes before it.
                resultRequestParse.Append(request.OperationMode);
            }
        }

        protected void ParseCashRegisterNumber(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (!String.IsNullOrEmpty(request.CashRegisterNumber))
            {
                resultRequestParse.Append("I");
                resultRequestParse.Append(request.CashRegisterNumber);
            }
        }

        protected void ParseNumberOfPayments(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (request.NumberOfPayments > 0)
            {
                // "H" is allowed for CreditTypes entries 8 and 9 and for entries 5 and 6, while
                // "F" and "G" are limited to entries 8 and 9.
                bool crediTypeDefinedAsPayments = IsCreditTransactionCreditTypeDefinedAsPayments(request.CreditTransactionCreditType);
                bool creditTypeDefinedAsFixedPayments =
                    IsCreditTransactionCreditTypeDefinedAsFixedPayments(request.CreditTransactionCreditType);

                if (crediTypeDefinedAsPayments || creditTypeDefinedAsFixedPayments)
                {
                    resultRequestParse.Append("H");
                    resultRequestParse.Append(request.NumberOfPayments);
                }
            }
        }

        protected void ParsePaymentSumForEachPayment(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // The log line is written on every parse, whether or not the "G" field is appended.
            Logger.LogInfo("request.PaymentSumForEachPayment: "+request.PaymentSumForEachPayment.ToString()+" IsCreditTransactionCreditTypeDefinedAsPayments: "+IsCreditTransactionCreditTypeDefinedAsPayments(request.CreditTransactionCreditType).ToString());
            if (request.PaymentSumForEachPayment != 0 &&
                IsCreditTransactionCreditTypeDefinedAsPayments(request.CreditTransactionCreditType))
            {
                resultRequestParse.Append("G");
                // The request stores sums multiplied by 100 and formats them with "F0", so a
                // payment of 33.33 is sent as "G3333".
                resultRequestParse.Append(request.FormattedPaymentSumForEachPayment);
            }
        }

        protected void ParseFirstPaymentSum(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // The first payment must be positive, while the later-payment check only rejects zero.
            if ((request.FirstPaymentSum > 0) &&
                IsCreditTransactionCreditTypeDefinedAsPayments(request.CreditTransactionCreditType))
            {
                
                resultRequestParse.Append("F");
                resultRequestParse.Append(request.FormattedFirstPaymentSum);
            }
        }

        protected void ParseAuthorizationNumber(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            if (!string.IsNullOrEmpty(request.AuthorizationNumber))
            {
                resultRequestParse.Append("E");
                resultRequestParse.Append(request.AuthorizationNumber);
            }
        }

        protected void ParseCreditTypes(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse, bool forceCreditMode)
        {
            resultRequestParse.Append("D");

          if (forceCreditMode)
          {
              // Forced credit mode wins over the sign of the sum.
              resultRequestParse.Append(String.Format("{0:D2}", (int)ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Credit));
          }
          else if (request.CreditTransactionSum < 0)
          {
              // A negative sum turns the request into a credit; the "C" field is written unsigned
              // either way.
              resultRequestParse.Append(String.Format("{0:D2}", (int)ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Credit));
          }
          else
          {
              resultRequestParse.Append(String.Format("{0:D2}", (int)ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Debit));
          }
            // "{0:D1}" only sets a minimum width, so an index or currency value of 10 or more
            // would take two characters and shift every later position.
            resultRequestParse.Append(String.Format("{0:D1}", request.CreditTransactionCreditType.Index));
            resultRequestParse.Append(String.Format("{0:D1}", (int)request.CurrencyType));
            // The block is "D", a two-digit transaction type, one digit of credit type, one digit
            // of currency and a two-digit execution mode.
            resultRequestParse.Append(String.Format("{0:D2}", (int)request.ExecutionMode));
        }

        protected void ParsePointDiscount(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // The request's setter stores the absolute value times 100, so a discount of -5.5 or
            // 5.5 becomes 550 here and is sent as "*550".
            if (request.PointDiscountSum > 0 )
            {
                resultRequestParse.Append("*");

                resultRequestParse.AppendFormat("{0:D}", request.FormattedPointsDiscountSum); 
            }
                
        }

        protected void ParseCreditTransactionSum(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            resultRequestParse.Append("C");

            // FormattedCreditTransactionSum is the stored sum, already multiplied by 100, as an
            // absolute int, so 12.34 or -12.34 becomes "C1234"; fractions smaller than 0.01 are
            // cut off by the int cast.
            resultRequestParse.AppendFormat("{0:D}", request.FormattedCreditTransactionSum);
        }


        /// <summary>
        /// appends the credit card number; when hiding, all digits but the last 4 are
        /// replaced with asterisks
        /// </summary>
        /// <param name="request"></param>
        /// <param name="resultRequestParse"></param>
        protected virtual void ParseCreditCardNumber(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            string creditCardNumber = request.CreditCardNumber;
            string hiddenCreditCardNumber;

            // A number shorter than 4 characters is masked completely; the log always shows only
            // the last 4 digits whatever the masking flag says.
            if (creditCardNumber != null && creditCardNumber.Length >= 4)
            {
                // For a 16-character number this gives twelve asterisks followed by the last four
                // characters.
                hiddenCreditCardNumber = new string('*', creditCardNumber.Length - 4) + creditCardNumber.Substring(creditCardNumber.Length - 4, 4);
            }
            else
            {
                // A null number yields an empty masked value; a short number such as "123" becomes
                // "***".
                hiddenCreditCardNumber = creditCardNumber == null ? String.Empty : new string('*', creditCardNumber.Length);
            }

            if (!string.IsNullOrEmpty(creditCardNumber))
            {
                Logger.LogInfo("credit card number: " + hiddenCreditCardNumber);
            }
            else
            {
                Logger.LogInfo("credit card number: ");
            }

            // The request's setters refuse to hold both a card number and track 2 data, so at most
            // one of the "A" and "B" fields appears.
            if (!string.IsNullOrEmpty(creditCardNumber))
            {
                resultRequestParse.Append("B");
                resultRequestParse.Append(hideCreditCardNumber ? hiddenCreditCardNumber : creditCardNumber);
            }
        }

        protected void ParseChannel2RawData(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
        {
            // channel 2 raw data - contains all credit card info      
            string creditCardTrackRawData = request.Channel2RawData;

            string hiddenCreditCardTrackRawData;

            // Unlike the card number, the track data is masked in full, with no digits left
            // visible.
            if (creditCardTrackRawData != null)
            {
                hiddenCreditCardTrackRawData = new string('*', creditCardTrackRawData.Length);
            }
            else
            {
                hiddenCreditCardTrackRawData = String.Empty;
            }

            // The track data is logged twice, each time only in its masked form.
            Logger.LogInfo("Debug channel 2: "+hiddenCreditCardTrackRawData,Logger.LogSources.Shva);

            if (!string.IsNullOrEmpty(creditCardTrackRawData))
            {
                Logger.LogInfo("channel 2 raw data: " + hiddenCreditCardTrackRawData);
            }
            else
            {
                Logger.LogInfo("channel 2 raw data: ");
            }

            if (!string.IsNullOrEmpty(creditCardTrackRawData))
            {
                resultRequestParse.Append("A");
                // Unmasked output carries the full track, which is also why the expiry field is
                // skipped when track data is present.
                resultRequestParse.Append(hideCreditCardNumber ? hiddenCreditCardTrackRawData : creditCardTrackRawData);
            }
        }


        /// <summary>
        /// this method checks if the Credit type is payments
        /// </summary>
        /// <param name="creditTransactionCreditType"></param>
        /// <returns></returns>
        public static bool IsCreditTransactionCreditTypeDefinedAsPayments(CreditTypeInfo creditTransactionCreditType)
        {
            // A null credit type matches neither entry and returns false.
            return (creditTransactionCreditType == CreditTransactions.Shva.CreditType.CreditTypes[8] ||
                    creditTransactionCreditType == CreditTransactions.Shva.CreditType.CreditTypes[9]);
        }

        /// <summary>
        /// this function checks if the credit type of the transaction is Fixed payments
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsCreditTransactionCreditTypeDefinedAsFixedPayments(CreditTypeInfo type)
        {
            // Used only by ParseNumberOfPayments, so these two types allow "H" but neither "F" nor
            // "G".
            return (type == CreditTransactions.Shva.CreditType.CreditTypes[6] ||
                    type == CreditTransactions.Shva.CreditType.CreditTypes[5]);
        }
    }
}
