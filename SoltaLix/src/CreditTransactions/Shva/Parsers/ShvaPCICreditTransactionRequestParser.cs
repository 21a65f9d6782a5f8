/*
 * Builds the outgoing Shva request string for the PCI variant. Each field helper appends its part
 * to a shared StringBuilder in a fixed order. The finished text is returned and stored on the
 * request's FullRequestText. The card number is written to the log masked, but it goes into the
 * request string in full.
 */
using System.Linq;
using System.Text;
using Logging;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva.Parsers
{
	public class ShvaPCICreditTransactionRequestParser : ShvaCreditTransactionRequestParser
	{
		#region Methods

		public override string Parse(ShvaCreditTransactionRequest request, string fileName, bool hideCreditCardNumber)
		{
			// Stored on the parser instance before any field is appended.
			this.hideCreditCardNumber = hideCreditCardNumber;
			var stringBuilder = new StringBuilder();
			var requestString = string.Empty;
			// A null request yields an empty string, and nothing is logged or stored.
			if (request != null)
			{
				// The call order is the field order in the resulting string, so moving a call
				// changes the request layout.
				ParseCreditCardNumber((request), stringBuilder);
				ParseCreditTransactionSum((request), stringBuilder);
				ParsePointDiscount((request), stringBuilder);
				ParseCreditTypes(request, stringBuilder, request.ForceCreditMode);
				ParseAuthorizationNumber((request), stringBuilder);
				ParseFirstPaymentSum((request), stringBuilder);
				ParsePaymentSumForEachPayment((request), stringBuilder);
				ParseNumberOfPayments((request), stringBuilder);
				ParseCashRegisterNumber((request), stringBuilder);
				ParseOperationMode(request, stringBuilder);
				ParseCreditCardClubCode((request), stringBuilder);
				ParseShvaTerminalCode((request), stringBuilder);
				ParseCreditCardLastFourDigits((request), stringBuilder);
				ParseExtraTransactionDetails(request, stringBuilder);
				requestString = stringBuilder.ToString();
				request.FullRequestText = requestString;
			}

			return requestString;
		}

		protected override void ParseCreditCardNumber(ShvaCreditTransactionRequest request, StringBuilder resultRequestParse)
		{
			var creditCardNumber = request.CreditCardNumber;
			if (!string.IsNullOrEmpty(creditCardNumber))
			{
				// Only the last four digits stay visible, for example 16 digits ending in 1234 log
				// as twelve asterisks then 1234. A number of four or fewer characters logs as all
				// asterisks.
				var visibleDigits = creditCardNumber.Length > 4
					? creditCardNumber.Substring(creditCardNumber.Length - 4)
					: string.Empty;
				Logger.LogInfo("credit card number: " +
				               new string('*', creditCardNumber.Length - visibleDigits.Length) + visibleDigits);
			}
			else
			{
				Logger.LogInfo("credit card number: ");
			}

			if (!string.IsNullOrEmpty(creditCardNumber))
			{
				// An empty or null number appends nothing, not even the B prefix.
				resultRequestParse.Append("B");
				resultRequestParse.Append(creditCardNumber);
			}
		}

		#endregion
	}
}
