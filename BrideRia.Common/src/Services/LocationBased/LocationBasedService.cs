/*
 * Static calls for location features. One posts beacon locations to
 * LocationBased/UpdateBeaconLocations, the other reads settings from
 * LocationBased/GetLocationSettings. Both return the cast server response and rethrow failures.
 */
using System.Threading.Tasks;
using BrideRia.Models.LocationBased;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.LocationBased
{
    public class LocationBasedService
    {
		#region 0912

		/// <summary>
		/// The model comes first and the API address second, the reverse of the other service
		/// classes.
		/// </summary>
		public static async Task<bool> UpdateBeaconLocation(BeaconsLocationModel beaconsLocationModel, string apiAddress)
        {
			try
            {
				return (bool)await HttpClient.PostAsync(apiAddress, "LocationBased", "UpdateBeaconLocations", null, beaconsLocationModel, typeof(bool));
            }
			catch (System.Exception ex)
			{
				throw ex;
			}
        }

		public static async Task<LocationSettingsModel> GetSettings(string apiAddress)
		{
			try
			{
				return (LocationSettingsModel)await HttpClient.GetAsync(apiAddress, "LocationBased", "GetLocationSettings", null, typeof(LocationSettingsModel));
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
