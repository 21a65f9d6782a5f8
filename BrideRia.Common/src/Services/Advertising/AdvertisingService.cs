/*
 * Fetches the advertising items with a GET on Advertising/GetAdvertising at the given API address
 * and casts the response to a list of AdvertisingItemDTO.
 */
using BrideRia.Models.Advertising;
using Jalnerio.aNative.Core.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Advertising
{
    public static class AdvertisingService
    {
		#region Web services calls

        public static async Task<List<AdvertisingItemDTO>> GetAdvertising(string apiAddress)
        {
			var result = new List<AdvertisingItemDTO>();
            try
            {
                // The empty list set above is overwritten by whatever the call yields; errors are
                // rethrown, so that list is never returned on failure.
                result = (List<AdvertisingItemDTO>)await HttpClient.GetAsync(apiAddress, "Advertising", "GetAdvertising", null, typeof(List<AdvertisingItemDTO>));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion
    }
}
