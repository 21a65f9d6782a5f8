/*
 * Static queries for the user's sales from the MobileUserSales controller. One fetches every sale,
 * and the other narrows the request to a single chain. Both rethrow exceptions to the caller.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using BrideRia.Common.Services.LogIn;
using BrideRia.Models.Sales;
using Jalnerio.aNative.Core.Http;
namespace BrideRia.Common.Services.Sales
{
    public static class MobileUserSalesService
    {
        public static async Task<SalesModel> GetSales(string apiAddress)
        {
            // The new SalesModel is replaced by whatever the request returns, so a null reply
            // still gives null.
            SalesModel result = new SalesModel();
            try
            {
                result = (SalesModel)await HttpClient.GetAsync(apiAddress, "MobileUserSales", "GetMobileSales", null, typeof(SalesModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public static async Task<SalesModel> GetSalesByChain(string apiAddress, string chainCode)
        {
            SalesModel result = new SalesModel();
            try
            {
                // The chain code is sent as the request's chainCode parameter alongside the
                // GetMobileSalesByChain action.
                Dictionary<string, object> pairs = new Dictionary<string, object>();
                pairs.Add("chainCode", chainCode);
                result = (SalesModel)await HttpClient.GetAsync(apiAddress, "MobileUserSales", "GetMobileSalesByChain", pairs, typeof(SalesModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
    }
}
