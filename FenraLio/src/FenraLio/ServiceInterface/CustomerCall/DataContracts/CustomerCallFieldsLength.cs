/*
 * Static integer limits of 20 for tracking and serial numbers.
 */
namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	public static class CustomerCallFieldsLength
	{
		public static int ExternalCallTrackingNumber => 20;
        public static int SerialNumber => 20;        
	}
}
