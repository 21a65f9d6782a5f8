// Stands in for the main API's SystemConstants (constants and the app configurations, one per name the app asks for),
// LocationBased and Advertising controllers.
using System;
using BrideRia.Models.Applications;
using BrideRia.Models.LocationBased;
using Newtonsoft.Json.Linq;

namespace BrideRiaServer
{
	public static partial class Api
	{
		/// <summary>The configuration that a name (e.g. "WhiteLable_Android") is given, under that name as the app looks it up.</summary>
		static ApplicationConfigurationResponse Configuration(Call c, string name, string key)
		{
			var response = new ApplicationConfigurationResponse();
			if (!string.IsNullOrEmpty(name) && c.S.ApplicationConfigurationNames.TryGetValue(name, out var id) && c.S.ApplicationConfigurations.TryGetValue(id, out var configuration))
				response.ApplicationConfigurations[key] = configuration.ToObject<ApplicationConfiguration>();
			return response;
		}

		static void Config()
		{
			Add('A', "SystemConstants/GetSystemConstants", c => c.S.SystemConstants);
			Add('A', "SystemConstants/GetApplicationConfigurationByName", c => Configuration(c, c.Q("applicationConfigurationName"), c.Q("applicationConfigurationName")));
			Add('A', "SystemConstants/GetApplicationConfiguration", c => Enum.TryParse<ApplicationEnum>(c.Q("application"), out var application)
				? Configuration(c, application.ToString(), ((int)application).ToString()) : new ApplicationConfigurationResponse());
			Add('M', "SystemConstants/SetApplicationConfiguration", c =>
			{
				var configuration = c.B<JObject>();
				var name = configuration?.Value<string>("ChainCode");
				if (string.IsNullOrEmpty(name)) return null;
				c.S.ApplicationConfigurations[name] = configuration;
				c.S.ApplicationConfigurationNames[name] = name;
				return name;
			});
			Add('A', "LocationBased/GetLocationSettings", c => c.S.LocationSettings);
			Add('M', "LocationBased/UpdateBeaconLocations", c =>
			{
				var location = c.B<BeaconsLocationModel>();
				if (location == null) return false;
				c.Member.Beacons.Add(location);
				return true;
			});
			Add('A', "Advertising/GetAdvertising", c => c.S.Advertising.FindAll(x => x.Active && x.StartDate <= DateTime.Now && DateTime.Now <= x.EndDate));
		}
	}
}
