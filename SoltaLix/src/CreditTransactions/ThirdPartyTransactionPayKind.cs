/*
 * What a third-party transaction pays with, or All.
 */
namespace SoltaLix.CreditTransactions
{
	public enum ThirdPartyTransactionPayKind
	{
		Unknown = 0,
		Points = 1,
		Money = 2,
		CrossPayAllocation = 3,
		All = 4
	}
}
