/*
 * Turns a fixed-width text reply from the card processor into a ShvaCreditTransactionResponse.
 * Parse reads the three-character status first, then calls the field helpers in record order
 * inside a try block. Each helper takes the cursor offset and returns it moved past its field, and
 * three helpers only skip a field. An exception from a short or non-numeric field after the status
 * is caught, and the response is marked invalid with a bad-reply status instead of the error
 * leaving Parse. A final check marks a "000" reply invalid when both company codes read zero, and
 * each Parse call first sets the static card-number trimming flag.
 */
using System;
using Logging;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva.Parsers
{
	/// <summary>
	/// Parses the fixed-width reply by walking a cursor through the text; every field helper reads
	/// at the cursor and returns it advanced by the field's width, so the call order is the record
	/// layout.
	/// </summary>
	public class ShvaCreditTransactionResponseParser
	{
		#region Properties

		/// <summary>
		/// Static, so it is shared by every parser instance and subclass; the last Parse call to
		/// set it decides trimming for all of them.
		/// </summary>
		protected static bool trimCreditCardNumber;

		#endregion

		#region Methods

		/// <summary>
		/// Returns a response object in every case except when reading the status fails, so callers
		/// check IsValid and ResponseErrorStatus rather than catching. The fixed fields end at
		/// offset 119, so a full record is 138 characters. Any reply under 119 characters fails on
		/// some field and is flagged bad.
		/// </summary>
		public ShvaCreditTransactionResponse Parse(string responseRawText)
		{
			// Resets the shared flag, since the PCI parser may have left it false.
			trimCreditCardNumber = true;
			// The raw text is stored before any field is read, so it stays on the response even
			// when parsing fails later.
			var response = new ShvaCreditTransactionResponse
				{
					FullResponseText = responseRawText
				};
			var currentLocation = 0;
			// Status is read outside the try, so a reply shorter than three characters throws out
			// of Parse instead of being marked invalid.
			currentLocation = ParseStatus(currentLocation, response, responseRawText);
			// Each reply starts out valid once its status is read; every later step can only clear
			// this.
			response.IsValid = true;
			// Codes 308 and 306 make the reply invalid, yet the remaining fields are still parsed
			// so their values stay available.
			if (response.Status == "308" ||
			    response.Status == "306")
			{
				// Only IsValid changes for these codes; ResponseErrorStatus keeps its default
				// unless a later step sets it.
				response.IsValid = false;
			}
			// Lets the zero-company check below run only when every field parsed. After a failure,
			// ClearingCompany and IssuerCompany may still hold their zero defaults and would look
			// like a misread card.
			var error = false;
			try
			{
				// Offsets add up from here: the card number starts at 4, the transaction sum at
				// 35, the first payment sum at 77 and the card name at 103.
				currentLocation = ParseFillerSpace(currentLocation);
				currentLocation = ParseCreditCardNumber(currentLocation, response, responseRawText);
				currentLocation = ParseCreditCardBrand(currentLocation, response, responseRawText);
				currentLocation = ParseClearingCompany(currentLocation, response, responseRawText);
				currentLocation = ParseServiceCode(currentLocation, response, responseRawText);
				currentLocation = ParseOperationMethod(currentLocation, response, responseRawText);
				// This is the only instance call in the chain, so a subclass override replaces
				// just this step. The override must still advance by four, or every later field is
				// misaligned.
				currentLocation = ParseExpireDate(currentLocation, response, responseRawText);
				currentLocation = ParseCustomerIDNumberValidation(currentLocation, response, responseRawText);
				currentLocation = ParseCVVNumberValidation(currentLocation, response, responseRawText);
				currentLocation = ParseTransactionSum(currentLocation, response, responseRawText);
				currentLocation = ParseExtraResponseData(currentLocation, response, responseRawText);
				currentLocation = ParsePointDiscountSum(currentLocation, response, responseRawText);
				currentLocation = ParseIssuerCompany(currentLocation, response, responseRawText);
				currentLocation = ParseCreditTransactionType(currentLocation, response, responseRawText);
				currentLocation = ParseCreditTransactionCreditType(currentLocation, response, responseRawText);
				// UCAF and, further down, the club code are skipped without being read, so their
				// characters are never checked.
				currentLocation = ParseUCAF(currentLocation);
				currentLocation = ParseCreditTransactionCurrency(currentLocation, response, responseRawText);
				currentLocation = ParseCreditTransactionCode(currentLocation, response, responseRawText);
				currentLocation = ParseClubCode(currentLocation);
				currentLocation = ParseCommunicationReason(currentLocation, response, responseRawText);
				currentLocation = ParseAuthorizationSource(currentLocation, response, responseRawText);
				currentLocation = ParseAuthorizationNumber(currentLocation, response, responseRawText);
				currentLocation = ParseFirstPaymentSum(currentLocation, response, responseRawText);
				currentLocation = ParsePaymentSumForEachPayment(currentLocation, response, responseRawText);
				currentLocation = ParseNumberOfPayments(currentLocation, response, responseRawText);
				currentLocation = ParseFileNumber(currentLocation, response, responseRawText);
				currentLocation = ParseCashRegisterNumber(currentLocation, response, responseRawText);
				currentLocation = ParseCashRegisterSequentialNumber(currentLocation, response, responseRawText);
				currentLocation = ParseCreditCardName(currentLocation, response, responseRawText);
				currentLocation = ParseIsAbroadCreditCard(currentLocation, response, responseRawText);
				// Last field is read with whatever length remains, so a reply may end early here
				// without error.
				ParseExtraTransactionDetails(currentLocation, response, responseRawText);
			}
			catch (Exception)
			{
				// Fields parsed before the failure keep their values, and the rest stay at their
				// defaults.
				response.IsValid = false;
				response.ResponseErrorStatus = ThirdPartyTransactionResponseErrorStatusEnum.BadResponseFromShva;
				error = true;
				// currentLocation is assigned only after a helper returns, so the logged offset is
				// the start of the field that threw. For example, 59 means the point discount sum
				// failed.
				Logger.LogError(string.Format("parse response error in location:{0}", currentLocation));
			}

			// A "000" status with both clearing and issuer company zero is treated as a misread
			// card; the inner else can never run because the status is already known to be "000".
			if (!error && response.Status == "000" && response.ClearingCompany == 0 &&
			    response.IssuerCompany == 0)
			{
				response.IsValid = false;
				if (response.Status == "000")
				{
					response.ResponseErrorStatus =
						ThirdPartyTransactionResponseErrorStatusEnum.CreditCardWasScannedWithErrors;
				}
				else
				{
					response.ResponseErrorStatus = ThirdPartyTransactionResponseErrorStatusEnum.SpecificErrorCode;
				}
			}

			return response;
		}

		/// <summary>
		/// Takes up to 19 characters; if fewer remain it takes the rest, and an empty tail gives an
		/// empty string.
		/// </summary>
		protected static int ParseExtraTransactionDetails(int currentLocation,
		                                                  ShvaCreditTransactionResponse response,
		                                                  string responseRawText)
		{
			// Nineteen is the full width of the last field. A 130-character reply reaches here at
			// offset 119 with 11 characters left, so length becomes 11.
			var length = 19;
			if (responseRawText.Length - currentLocation < 19)
			{
				length = responseRawText.Length - currentLocation;

			}

			response.ExtraTransactionDetails = responseRawText.Substring(currentLocation, length);
			currentLocation += length;
			return currentLocation;
		}

		/// <summary>
		/// Kept as the raw character, so any value is accepted and nothing throws.
		/// </summary>
		protected static int ParseIsAbroadCreditCard(int currentLocation, ShvaCreditTransactionResponse response,
		                                             string responseRawText)
		{
			response.IsAbroadCreditCard = responseRawText.Substring(currentLocation, 1);
			currentLocation += 1;
			return currentLocation;
		}

		/// <summary>
		/// Stored with its padding intact; unlike the card number, nothing is trimmed.
		/// </summary>
		protected static int ParseCreditCardName(int currentLocation, ShvaCreditTransactionResponse response,
		                                         string responseRawText)
		{
			response.CreditCardName = responseRawText.Substring(currentLocation, 15);
			currentLocation += 15;
			return currentLocation;
		}

		protected static int ParseCashRegisterSequentialNumber(int currentLocation, ShvaCreditTransactionResponse response,
		                                                       string responseRawText)
		{
			response.CashRegisterSequentialNumber = responseRawText.Substring(currentLocation, 3);
			currentLocation += 3;
			return currentLocation;
		}

		/// <summary>
		/// Cash register, sequence and file numbers are kept as text, so leading zeros survive,
		/// e.g. "007" stays "007".
		/// </summary>
		protected static int ParseCashRegisterNumber(int currentLocation, ShvaCreditTransactionResponse response,
		                                             string responseRawText)
		{
			response.CashRegisterNumber = responseRawText.Substring(currentLocation, 3);
			currentLocation += 3;
			return currentLocation;
		}

		protected static int ParseFileNumber(int currentLocation, ShvaCreditTransactionResponse response,
		                                     string responseRawText)
		{
			response.FileNumber = responseRawText.Substring(currentLocation, 2);
			currentLocation += 2;
			return currentLocation;
		}

		protected static int ParseNumberOfPayments(int currentLocation, ShvaCreditTransactionResponse response,
		                                           string responseRawText)
		{
			// Numeric fields use Int32.Parse, so spaces or letters throw and the reply is flagged
			// bad.
			response.NumberOfPayments = Int32.Parse(responseRawText.Substring(currentLocation, 2));
			currentLocation += 2;
			return currentLocation;
		}

		protected static int ParsePaymentSumForEachPayment(int currentLocation, ShvaCreditTransactionResponse response,
		                                                   string responseRawText)
		{
			response.PaymentSumForEachPayment = Int32.Parse(responseRawText.Substring(currentLocation, 8));
			currentLocation += 8;
			return currentLocation;
		}

		protected static int ParseFirstPaymentSum(int currentLocation, ShvaCreditTransactionResponse response,
		                                          string responseRawText)
		{
			// Eight digits always fit in an int, at most 99999999.
			response.FirstPaymentSum = Int32.Parse(responseRawText.Substring(currentLocation, 8));
			currentLocation += 8;
			return currentLocation;
		}

		protected static int ParseAuthorizationNumber(int currentLocation, ShvaCreditTransactionResponse response,
		                                              string responseRawText)
		{
			// Seven characters kept as text, so letters are allowed here although they would throw
			// in the numeric fields.
			response.AuthorizationNumber = responseRawText.Substring(currentLocation, 7);
			currentLocation += 7;
			return currentLocation;
		}

		protected static int ParseAuthorizationSource(int currentLocation, ShvaCreditTransactionResponse response,
		                                              string responseRawText)
		{
			// Casting an int to an enum does not check that the value is defined. Any digit is
			// stored even if the enum has no member for it, and the same holds for every enum cast
			// in this class.
			response.AuthorizationSource =
				(ShvaCreditTransactionEnumLists.AuthorizationSourceEnum)
				Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCommunicationReason(int currentLocation, ShvaCreditTransactionResponse response,
		                                              string responseRawText)
		{
			var communicationReasonField = responseRawText.Substring(currentLocation, 1);
			// A blank in this one-character field means no communication took place; any other
			// non-digit throws.
			if (communicationReasonField == " ")
			{
				// Only exactly one space maps here; a digit such as "3" is cast to the enum
				// directly.
				response.CommunicationReason =
					ShvaCreditTransactionEnumLists.CommunicationReasonEnum.NoCommunicationPerformed;
			}
			else
			{
				response.CommunicationReason =
					(ShvaCreditTransactionEnumLists.CommunicationReasonEnum) Int32.Parse(communicationReasonField);
			}

			currentLocation += 1;
			return currentLocation;
		}

		/// <summary>
		/// Club code is skipped, one character.
		/// </summary>
		protected static int ParseClubCode(int currentLocation)
		{
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCreditTransactionCode(int currentLocation, ShvaCreditTransactionResponse response,
		                                                string responseRawText)
		{
			// The two-digit code is stored in ExecutionMode, e.g. "01" becomes 1.
			response.ExecutionMode =
				(ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum)
				Int32.Parse(responseRawText.Substring(currentLocation, 2));
			currentLocation += 2;
			return currentLocation;
		}

		protected static int ParseCreditTransactionCurrency(int currentLocation, ShvaCreditTransactionResponse response,
		                                                    string responseRawText)
		{
			response.CreditTransactionShvaCurrency =
				(ShvaCreditTransactionEnumLists.ShvaCurrencyType) Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		/// <summary>
		/// UCAF is skipped, one character.
		/// </summary>
		protected static int ParseUCAF(int currentLocation)
		{
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCreditTransactionCreditType(int currentLocation, ShvaCreditTransactionResponse response,
		                                                      string responseRawText)
		{
			// The digit indexes the CreditTypes collection, so a digit past its end throws and
			// marks the reply bad.
			response.CreditTransactionCreditType =
				CreditType.CreditTypes[Int32.Parse(responseRawText.Substring(currentLocation, 1))];
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCreditTransactionType(int currentLocation, ShvaCreditTransactionResponse response,
		                                                string responseRawText)
		{
			response.ShvaCreditTransactionType =
				(ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum)
				Int32.Parse(responseRawText.Substring(currentLocation, 2));
			currentLocation += 2;
			return currentLocation;
		}

		protected static int ParseIssuerCompany(int currentLocation, ShvaCreditTransactionResponse response,
		                                        string responseRawText)
		{
			// Together with ClearingCompany, this value is read by the zero-company check at the
			// end of Parse.
			response.IssuerCompany = Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParsePointDiscountSum(int currentLocation, ShvaCreditTransactionResponse response,
		                                           string responseRawText)
		{
			response.PointDiscountSum = Int32.Parse(responseRawText.Substring(currentLocation, 8));
			currentLocation += 8;
			return currentLocation;
		}

		protected static int ParseExtraResponseData(int currentLocation, ShvaCreditTransactionResponse response,
		                                            string responseRawText)
		{
			// Eight characters kept as text between two numeric fields, so they are not validated.
			response.ExtraResponseData = responseRawText.Substring(currentLocation, 8);
			currentLocation += 8;
			return currentLocation;
		}

		protected static int ParseTransactionSum(int currentLocation, ShvaCreditTransactionResponse response,
		                                         string responseRawText)
		{
			// Int32.Parse accepts a leading sign and surrounding spaces, so "-0000001" reads as -1
			// and "     100" as 100. Only a field with no digits or with other characters throws.
			response.TransactionSum = Int32.Parse(responseRawText.Substring(currentLocation, 8));
			currentLocation += 8;
			return currentLocation;
		}

		protected static int ParseCVVNumberValidation(int currentLocation, ShvaCreditTransactionResponse response,
		                                              string responseRawText)
		{
			var cvvNumberWasValidatedField = responseRawText.Substring(currentLocation, 1);
			// Unlike most one-character fields, a non-numeric value here does not throw; it falls
			// back to NoCVVNumber.
			int? cvvValidationCode = MathHelper.TryParseInteger(cvvNumberWasValidatedField);

			// A null from TryParseInteger is the fallback case; any value it returns is cast
			// without a range check.
			if (cvvValidationCode != null)
			{
				response.CvvNumberWasValidated =
					(ShvaCreditTransactionEnumLists.CVVNumberWasValidatedEnum) cvvValidationCode;
			}
			else
			{
				response.CvvNumberWasValidated =
					ShvaCreditTransactionEnumLists.CVVNumberWasValidatedEnum.NoCVVNumber;
			}

			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCustomerIDNumberValidation(int currentLocation, ShvaCreditTransactionResponse response,
		                                                     string responseRawText)
		{
			response.CustomerIDWasValidated =
				(ShvaCreditTransactionEnumLists.CustomerIDWasValidatedEnum)
				Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		/// <summary>
		/// Virtual so the PCI parser can skip the expiry date while keeping the cursor aligned.
		/// </summary>
		protected virtual int ParseExpireDate(int currentLocation, ShvaCreditTransactionResponse response,
		                                      string responseRawText)
		{
			// Four characters kept as text with no date parsing, so a malformed date does not fail
			// the reply.
			response.ExpireDate = responseRawText.Substring(currentLocation, 4);
			currentLocation += 4;
			return currentLocation;
		}

		protected static int ParseOperationMethod(int currentLocation, ShvaCreditTransactionResponse response,
		                                          string responseRawText)
		{
			// One character kept as text and not validated.
			response.OperationMethod = responseRawText.Substring(currentLocation, 1);
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseServiceCode(int currentLocation, ShvaCreditTransactionResponse response,
		                                      string responseRawText)
		{
			response.ServiceCode = responseRawText.Substring(currentLocation, 3);
			currentLocation += 3;
			return currentLocation;
		}

		protected static int ParseClearingCompany(int currentLocation, ShvaCreditTransactionResponse response,
		                                          string responseRawText)
		{
			// Parsed to int, so a blank or letter at offset 24 fails the whole reply.
			response.ClearingCompany = Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCreditCardBrand(int currentLocation, ShvaCreditTransactionResponse response,
		                                          string responseRawText)
		{
			// Read at offset 23, right after the 19-character card number.
			response.CreditCardBrand = Int32.Parse(responseRawText.Substring(currentLocation, 1));
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseCreditCardNumber(int currentLocation, ShvaCreditTransactionResponse response,
		                                           string responseRawText)
		{
			// 19 characters, left-padded with zeros; with trimming on, "0000004580123412341234"
			// style padding is removed, and an all-zero field becomes empty.
			response.CreditCardNumber = responseRawText.Substring(currentLocation, 19);
			if (trimCreditCardNumber)
			{
				// TrimStart removes only leading zeros, so interior and trailing zeros stay, and
				// spaces in the padding are not removed.
				response.CreditCardNumber = response.CreditCardNumber.TrimStart('0');
			}

			currentLocation += 19;
			return currentLocation;
		}

		/// <summary>
		/// One separator character after the status.
		/// </summary>
		protected static int ParseFillerSpace(int currentLocation)
		{
			// The cursor moves without reading, so any character at offset 3 is accepted.
			currentLocation += 1;
			return currentLocation;
		}

		protected static int ParseStatus(int currentLocation, ShvaCreditTransactionResponse response,
		                                 string responseRawText)
		{
			// Kept as text and compared as an exact string, so "000" matches but " 00" or "0 0" do
			// not.
			response.Status = responseRawText.Substring(currentLocation, 3);
			currentLocation += 3;
			return currentLocation;
		}

		#endregion
	}
}
