/*
 * Shva credit operation modes, where Default and None share value 0.
 */
namespace SoltaLix.CreditTransactions.Shva
{
	public enum ShvaCreditOperationModeEnum
	{
		Default = 0,
		None = 0,
		J1 = 1,
		J2 = 2,
		Ja2 = 12,
		J3 = 3,
		J4 = 4,
		Ja4 = 14,
		J5 = 5,
		Ja5 = 15
	}
}
