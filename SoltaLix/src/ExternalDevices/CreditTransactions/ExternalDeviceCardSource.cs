/*
 * Which card-reading sources an external device may accept, from none to all.
 */
namespace SoltaLix.ExternalDevices.CreditTransactions
{
	public enum ExternalDeviceCardSource
	{
		NotAllowed,
		OnlyMagneticReader,
		AllowAllSources
	}
}
