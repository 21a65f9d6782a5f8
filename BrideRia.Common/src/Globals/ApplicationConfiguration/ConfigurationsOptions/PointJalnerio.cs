/*
 * Provides one static ApplicationConfiguration preset whose only set property is chain code
 * "Jalnerio".
 */
using BrideRia.Models.Applications;
using Newtonsoft.Json;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
	public static class PointJalnerio
	{
		/// <summary>
		/// Not readonly, so any code can replace this shared instance.
		/// </summary>
		public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration = new BrideRia.Models.Applications.ApplicationConfiguration () { 
			ChainCode = "Jalnerio",
		};
	}
}
