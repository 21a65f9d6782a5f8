/*
 * Lists the third-party providers or modes an authorization operation can run through.
 */
namespace SoltaLix.CreditPoints
{
	public enum ThirdPartyAuthorizationOperationModeEnum
	{
		OtherCreditPoints,
		PraxellGiftCard,
		Shva,
		MultiPass,
		CrossPay,
		DTS
	}
}
