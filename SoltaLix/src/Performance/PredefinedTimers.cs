/*
 * Named performance timers for transaction refresh, rebinding, sales and entity-list events.
 */
namespace SoltaLix.Performance
{
	public enum PredefinedTimers
	{
		None,
		RefreshModelFromTransaction,
		RebindTransactionItems,
		ApplySales,
		EntityCollection_ListChanged,
		EntityCollection_ListAdded,
		TransactionFormEntities_ListAdded,
		TransactionFormEntities_ListChanged
	}
}
