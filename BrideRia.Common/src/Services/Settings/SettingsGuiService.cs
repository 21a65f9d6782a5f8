/*
 * Returns the location settings from the API and falls back to built-in defaults when the request
 * returns null or throws. An exception is logged and never reaches the caller.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LocationBased;
using BrideRia.Models.LocationBased;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace BrideRia.Common.Services.Settings
{
    public class SettingsGuiService
    {
        public async Task<LocationSettingsModel> GetLocationSettings()
        {
            LocationSettingsModel locationSettings = DefualtLocationSettings();
            try
            {
                var remoteSetting = await LocationBasedService.GetSettings(Global.ApiAddress);
                if (remoteSetting != null)
                {
                    locationSettings = remoteSetting;
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            return locationSettings;
        }

        private LocationSettingsModel DefualtLocationSettings()
        {
            // The defaults are TimeToKeepRecord = 24 * 60 = 1440 and UpdatePeriod = 24 * 60 * 1000
            // = 86,400,000.
            return new LocationSettingsModel() { TimeToKeepRecord = 24 * 60, UpdatePeriod = 24 * 60 * 1000 };
        }
    }
}
