/*
 * Kinds of dispatcher; GeneralIncoming is 0 and the rest number upward in declared order.
 */
namespace SoltaLix.Dispatchers
{
	public enum DispatcherTypeEnum
	{
		GeneralIncoming = 0,
		FendadorRate,
		Employees,
		DataTransferFileRecord,
		ClubMembers,
		OutgoingSync,
		PointOfSaleStatus,
		CustomerMonitor,
		OutgoingBiometricDataDispatcher,
		IncomingBiometricDataDispatcher,
		CustomerMonitorMedia
	}
}
