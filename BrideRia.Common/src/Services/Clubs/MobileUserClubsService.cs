/*
 * Static wrappers around HttpClient.GetAsync on the MobileUserClubs controller, each casting the
 * result to the type it requested. Every catch rethrows, so network and cast errors reach the
 * caller; ClubsGuiService catches them in RefreshClubs and ignores them in GetClubDetails.
 */
using BrideRia.Models.MobileUserClubs;
using Jalnerio.aNative.Core.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
	public static class MobileUserClubsService
	{
		public static async Task<MobileUserClubsModel> GetClubs(string apiAddress)
		{
			var clublist = new MobileUserClubsModel();
			try
			{
				clublist = (MobileUserClubsModel)await HttpClient.GetAsync(apiAddress: apiAddress, controller: "MobileUserClubs", method: "GetMobileClubsWithMobileUserClubs", dictionary: null, typeofTo: typeof(MobileUserClubsModel));
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return clublist;
		}
		public static async Task<bool> RefreshClubs(string apiAddress, string chainCode, string clubCode)
		{
			bool refreshResult = true;
			try
			{
				// A single club is synced only when both codes are non-empty; e.g. a chainCode
				// with a null clubCode falls back to syncing all clubs.
				if (!string.IsNullOrEmpty(chainCode) && !string.IsNullOrEmpty(clubCode))
				{
					Dictionary<string, object> dictionary =
						new Dictionary<string, object>
						{
							{"chainCode", chainCode},
							{ "clubCode", clubCode}
						};
					// Single-club success means the server returned a club model rather than null.
					refreshResult = (MobileUserClubModel)await HttpClient.GetAsync(apiAddress: apiAddress, controller: "MobileUserClubs", method: "SynchronizeMobileUserClub", dictionary: dictionary, typeofTo: typeof(MobileUserClubModel)) != null;
				}
				else
				{
					// The all-clubs sync returns the server's bool as the result.
					refreshResult = (bool)await HttpClient.GetAsync(apiAddress: apiAddress, controller: "MobileUserClubs", method: "SynchronizeMobileUserClubs", dictionary: null, typeofTo: typeof(bool));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return refreshResult;
		}
		public static async Task<bool> HasMobileUserHaveMissingIdentityClubMembership(string apiAddress)
		{
			bool needToSync = true;
			try
			{
				// The initial true is returned only if the call returns it, because any error is
				// rethrown.
				needToSync = (bool)await HttpClient.GetAsync(apiAddress: apiAddress, controller: "MobileUserClubs", method: "HasMobileUserHaveMissingIdentityClubMembership", dictionary: null, typeofTo: typeof(bool));
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return needToSync;
		}
		public static async Task<MobileUserClubModel> GetClub(string apiAddress, string chainCode, string clubCode)
		{
			MobileUserClubModel joinClubResult = null;
			try
			{
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary.Add("chainCode", chainCode);
				dictionary.Add("clubCode", clubCode);
				// Calls the same single-club sync endpoint as RefreshClubs but returns the model
				// itself, or null.
				joinClubResult = (MobileUserClubModel)await HttpClient.GetAsync(apiAddress: apiAddress, controller: "MobileUserClubs", method: "SynchronizeMobileUserClub", dictionary: dictionary, typeofTo: typeof(MobileUserClubModel));
			}
			catch (Exception exception)
			{
				throw exception;
			}
			return joinClubResult;
		}
	}
}
