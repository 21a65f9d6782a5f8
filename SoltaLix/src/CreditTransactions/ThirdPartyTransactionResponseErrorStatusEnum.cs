/*
 * Reasons a third-party response is unusable, where 0 means valid. The Shva PCI response parser
 * sets BadResponseFromShva and CreditCardWasScannedWithErrors.
 */
namespace SoltaLix.CreditTransactions
{
	public enum ThirdPartyTransactionResponseErrorStatusEnum
	{
		ResponseIsValid = 0,
		InvalidResponseReceivedFromThirdParty = 1,
		CreditCardWasScannedWithErrors = 2,
		SpecificErrorCode = 3,
		BadResponseFromShva = 4,
		CreditCardNumberNotFound = 5,
		MultipassOperationFailed = 6,
		InvalidThirdPartyTransactionId = 7,
		InvalidTransactionSum = 8,
		RetryShvaCharge = 9,
		InvalidResponse = 10
	}
}
