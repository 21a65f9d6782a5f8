/*
 * Holds one compile-time string constant used as a beacon region identifier.
 */
namespace BrideRia.Common.Globals.LocationServices
{
	public static class LocationServicesGlobalSettings
	{
		public const string JalnerioBeaconsRegion = "B9407F30-JALNERIO-466E-AFF9-25556B57FE6D";
	}
}
