/*
 * Static wrappers over HttpClient for the settings screen: they read the user's valid clubs and
 * retail chains and switch club, device, proximity and per-chain notification flags. Each call
 * passes the API address, a controller name and an action name, and every catch block rethrows, so
 * failures always reach the caller.
 */
using Jalnerio.aNative.Core.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Models.MobileUserChains;
using BrideRia.Models.MobileUserClubs;
using Newtonsoft.Json;

namespace BrideRia.Common.Services
{
	public static class UserSettingsService
	{
		public async static Task<MobileUserClubsModel> MobileUserClubsForSettings (string apiAddress)
		{
			MobileUserClubsModel mobileUserClubs;
			try{
				// GET with no parameters; the result is cast with as, so a response of another
				// type gives null instead of throwing.
				mobileUserClubs = await HttpClient.GetAsync (apiAddress, "MobileUserClubs", "GetMobileUserValidClubsQuery", null, typeof(MobileUserClubsModel)) as MobileUserClubsModel;
			}
			catch(Exception ex){
				throw ex;
			}
			return mobileUserClubs;
		}

		public async static Task<MobileUserChainsModel> MobileUserChainsForSettings (string apiAddress)
		{
			MobileUserChainsModel mobileUserChains;
			try{
				mobileUserChains = await HttpClient.GetAsync (apiAddress, "MobileUserChains", "GetRetailChainsForUser", null, typeof(MobileUserChainsModel)) as MobileUserChainsModel;
			}
			catch(Exception ex){
				throw ex;
			}
			return mobileUserChains;
		}

		/// <summary>
		/// The model goes as the POST body with no query parameters.
		/// </summary>
		public async static Task<bool> EnableMobileUserClubNotifications (string apiAddress,MobileUserClubModel mobileUserClubModel)
		{
			bool isDone = false;
			try{
				Dictionary<string,object>parameters = new Dictionary<string, object> ();
				parameters.Add ("mobileUserClubModel", mobileUserClubModel);
				// The (bool) cast unboxes the response, so a null or non-bool result throws
				// instead of returning false.
				isDone = (bool)await HttpClient.PostAsync(apiAddress, "MobileUserClubs", "EnableMobileUserClubNotifications", null, mobileUserClubModel, typeof(bool));
			}
			catch(Exception ex){
				throw ex;
			}
			return isDone;
		}

		public async static Task<bool> EnableMobileUserNotifications (string apiAddress, bool isDeviceNotificationsEnabled)
		{
			bool isDone = false;
			try{
				Dictionary<string,object> parameters = new Dictionary<string, object> ();
				parameters.Add ("isDeviceNotificationsEnabled", isDeviceNotificationsEnabled);
				// Sent as a GET with the flag as the isDeviceNotificationsEnabled parameter.
				isDone = (bool)await HttpClient.GetAsync (apiAddress, "MobileUser", "EnableMobileUserNotifications",parameters, typeof(bool));
			}
			catch(Exception ex){
				throw ex;
			}
			return isDone;
		}

		public async static Task<bool> EnableMobileUserProximityNotifications (string apiAddress, bool isDeviceNotificationsEnabled)
		{
			bool isDone = false;
			try{
				Dictionary<string,object> parameters = new Dictionary<string, object> ();
				parameters.Add ("isDeviceNotificationsEnabled", isDeviceNotificationsEnabled);
				// Same parameter name as the device call, but aimed at the proximity action.
				isDone = (bool)await HttpClient.GetAsync (apiAddress, "MobileUser", "EnableMobileUserProximityNotifications", parameters, typeof(bool));
			}
			catch(Exception ex){
				throw ex;
			}
			return isDone;
		}

		public async static Task<bool> EnableMobileUserRetailChainProximityNotifications (string apiAddress, string chainCode, bool isProximityNotificationEnabled)
		{
			bool isDone;
			try{
				var parameters = new Dictionary<string, object>();
				parameters.Add("chainCode", chainCode);
				parameters.Add("isProximityNotificationEnabled", isProximityNotificationEnabled);
				// Sends chainCode and isProximityNotificationEnabled to
				// SetRetailChainsUserLocationNotification, toggling proximity alerts for one
				// chain.
				isDone = (bool)await HttpClient.GetAsync (apiAddress, "MobileUserChains", "SetRetailChainsUserLocationNotification", parameters, typeof(bool));
			}
			catch(Exception ex){
				throw ex;
			}
			return isDone;
		}
	}
}
