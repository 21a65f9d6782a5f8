/*
 * Kinds of external device known here, with None meaning no device.
 */
namespace SoltaLix.ExternalDevices
{
	public enum ExternalDeviceTypeEnum
	{
		None,
		VX820,
		Caspit
	}
}
