/*
 * Static helpers that POST payment data to the MobilePayment controller and return the server's
 * boolean answer. Each passes no query pairs, sends the model as the body and asks for a bool
 * back. Any exception is rethrown to the caller.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Models.Payments;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.Payments
{
    public static class PaymentService
    {
        public static async Task<bool> SaveJ5(string apiAddress, PaymentModel payment)
        {
            bool result = false;
            try
            {
                // The awaited object is unboxed to bool, so a response that is not a boolean
                // throws here.
                result = (bool)await HttpClient.PostAsync(apiAddress, "MobilePayment", "SavePayment", null, payment, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public static async Task<bool> UpdateThirdPartyPayment(string apiAddress, WebThirdPartyPaymentDetail webThirdPartyPaymentDetail)
        {
            bool result = false;
            try
            {
                result = (bool)await HttpClient.PostAsync(apiAddress, "MobilePayment", "UpdateWebThirdPartyPayment", null, webThirdPartyPaymentDetail, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
    }
}
