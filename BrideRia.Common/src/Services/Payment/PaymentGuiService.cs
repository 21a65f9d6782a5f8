/*
 * Fire-and-forget wrappers that send payment data to the API through PaymentService, using the
 * global API address. Neither method returns anything, and errors go to the log instead of
 * reaching the caller.
 */
using System;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Payments;
using BrideRia.Models.Payments;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
namespace BrideRia.Common.Services.Payment
{
    public class PaymentGuiService : BaseGuiService
    {
        /// <summary>
        /// Because this is async void, callers cannot wait for it; failures and an unsaved
        /// result are only logged.
        /// </summary>
        public async void Savej5(PaymentModel payment)
        {
            try
            {
                if (!await PaymentService.SaveJ5(Global.ApiAddress, payment))
                    Log.Current.LogError(new Exception("J5 payment was not saved."));
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
        }

        /// <summary>
        /// Unlike Savej5, this ignores the boolean returned by the update. Only an exception gets
        /// logged, so a false result passes silently.
        /// </summary>
        public async void UpdateThirdPartyPayment(WebThirdPartyPaymentDetail webThirdPartyPaymentDetail)
        {
            try
            {
                await PaymentService.UpdateThirdPartyPayment(Global.ApiAddress, webThirdPartyPaymentDetail);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
        }
    }
}
