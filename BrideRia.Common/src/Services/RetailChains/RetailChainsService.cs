/*
 * Static queries that fetch retail chain lists from the MobileUserChains controller with an HTTP
 * GET. The three methods differ only in the action they call: the full list, chains with a web
 * store, or chains that support prepaid cards. None sends query parameters. Each casts the
 * response to RetailChainsModel and rethrows any exception to its caller.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.RetailChains
{
    public static class RetailChainsService
    {
        public static async Task<RetailChainsModel> GetRetailChains(string apiAddress)
        {
            // Stays null unless the request succeeds, and a null reply is handed back as null.
            RetailChainsModel result = null;
            try
            {
                result = (RetailChainsModel)await HttpClient.GetAsync(apiAddress, "MobileUserChains", "GetRetailChains", null, typeof(RetailChainsModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// The order screen uses this list to offer chains for ordering.
        /// </summary>
        public static async Task<RetailChainsModel> GetRetailChainsIfWebStoreExists(string apiAddress)
        {
            RetailChainsModel result = null;
            try
            {
                result = (RetailChainsModel)await HttpClient.GetAsync(apiAddress, "MobileUserChains", "GetRetailChainsIfWebStoreExists", null, typeof(RetailChainsModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public static async Task<RetailChainsModel> GetRetailChainsWithPrepaidCardsSupport(string apiAddress)
        {
            RetailChainsModel result = null;
            try
            {
                result = (RetailChainsModel)await HttpClient.GetAsync(apiAddress, "MobileUserChains", "GetRetailChainsWithPrepaidCardsSupport", null, typeof(RetailChainsModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
    }
}
