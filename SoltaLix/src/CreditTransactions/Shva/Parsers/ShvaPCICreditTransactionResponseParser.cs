/*
 * Parses a fixed-position Shva PCI response into a ShvaCreditTransactionResponse. A cursor walks
 * the raw text, and each helper reads its field and returns the offset after it, so the call order
 * must match the response layout. An optional customer ID comes first, then the status. The
 * remaining fields are read inside a try, where any exception marks the response invalid with
 * BadResponseFromShva. A final check rejects a success status that carries no clearing or issuer
 * company. The token and vendor-specific data are read last, and vendor-specific data is a hook
 * that subclasses can override.
 */
using System;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva.Parsers
{
	public class ShvaPCICreditTransactionResponseParser: ShvaCreditTransactionResponseParser
	{
		#region Methods

		public ShvaCreditTransactionResponse Parse(string responseRawText, bool responseIncludesCustomerIDNumber, bool _trimCreditCardNumber)
		{
			// Saved on the instance before any field is read.
			trimCreditCardNumber = _trimCreditCardNumber;
			// The raw text is kept in full even if parsing later fails.
			var response = new ShvaCreditTransactionResponse
			{
				FullResponseText = responseRawText
			};
			var currentLocation = 0;

			if (responseIncludesCustomerIDNumber)
			{
				currentLocation = ParseCustomerIDNumber(currentLocation, response, responseRawText);
			}

			// Status parsing sits outside the try, so an exception here reaches the caller instead
			// of being turned into BadResponseFromShva.
			currentLocation = ShvaCreditTransactionResponseParser.ParseStatus(currentLocation, response, responseRawText);
			response.IsValid = true;
			// Statuses 308 and 306 mark the response invalid, but the remaining fields are still
			// parsed.
			if (response.Status == "308" ||
			    response.Status == "306")
			{
				response.IsValid = false;
			}
			var error = false;
			try
			{
				// Each call consumes one field and returns the next offset, and a wrong width
				// shifts every later field.
				currentLocation = ShvaCreditTransactionResponseParser.ParseFillerSpace(currentLocation);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditCardNumber(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditCardBrand(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseClearingCompany(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseServiceCode(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseOperationMethod(currentLocation, response, responseRawText);
				// This is the override in this class, which skips the expiry field without storing
				// it.
				currentLocation = ParseExpireDate(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCustomerIDNumberValidation(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCVVNumberValidation(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseTransactionSum(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseExtraResponseData(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParsePointDiscountSum(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseIssuerCompany(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditTransactionType(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditTransactionCreditType(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseUCAF(currentLocation);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditTransactionCurrency(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditTransactionCode(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseClubCode(currentLocation);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCommunicationReason(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseAuthorizationSource(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseAuthorizationNumber(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseFirstPaymentSum(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParsePaymentSumForEachPayment(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseNumberOfPayments(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseFileNumber(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCashRegisterNumber(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCashRegisterSequentialNumber(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseCreditCardName(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseIsAbroadCreditCard(currentLocation, response, responseRawText);
				currentLocation = ShvaCreditTransactionResponseParser.ParseExtraTransactionDetails(currentLocation, response, responseRawText);
				// Token and vendor data come after all fixed fields, and the token is read only if
				// enough text remains.
				currentLocation = ParseTokenNumber(currentLocation, response, responseRawText);
				currentLocation = ParseVendorSpecificData(currentLocation, response, responseRawText);
			}
			catch (Exception)
			{
				// Fields parsed before the exception stay set on the response. The error flag
				// stops the check below from replacing BadResponseFromShva.
				response.IsValid = false;
				response.ResponseErrorStatus = ThirdPartyTransactionResponseErrorStatusEnum.BadResponseFromShva;
				error = true;
			}

			// A parsed success status 000 whose clearing and issuer companies are both 0 is
			// treated as invalid, with CreditCardWasScannedWithErrors.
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
		/// Reads 9 characters at the cursor and then advances 10, skipping one extra character.
		/// From 0, the ID is characters 0–8 and the next field starts at 10.
		/// </summary>
		private int ParseCustomerIDNumber(int currentLocation, ShvaCreditTransactionResponse response, string responseRawText)
		{
			response.CustomerIDNumber = responseRawText.Substring(currentLocation, 9);
			currentLocation += 10;
			return currentLocation;
		}

		/// <summary>
		/// Advances past the 4-character expiry field without reading it, so a cursor of 20 becomes
		/// 24.
		/// </summary>
		protected override int ParseExpireDate(int currentLocation, ShvaCreditTransactionResponse response,
		                                       string responseRawText)
		{
			currentLocation += 4;
			return currentLocation;
		}

		private int ParseTokenNumber(int currentLocation, ShvaCreditTransactionResponse response, string responseRawText)
		{
			// Reads the 15-character token only if that many characters remain. With text length
			// 100 and cursor 85, characters 85–99 are read and the cursor becomes 100. At cursor
			// 86, TokenNumber stays unset and the cursor is unchanged.
			if (currentLocation + 15 <= responseRawText.Length)
			{
				response.TokenNumber = responseRawText.Substring(currentLocation, 15);
				currentLocation += 15;
			}
						
			return currentLocation;
		}

		/// <summary>
		/// The base version reads nothing and returns the cursor as given.
		/// </summary>
		protected virtual int ParseVendorSpecificData(int currentLocation, ShvaCreditTransactionResponse response, string responseRawText)
		{
			return currentLocation;
		}

		#endregion
	}
}
