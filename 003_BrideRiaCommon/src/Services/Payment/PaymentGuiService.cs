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
        /// The call is not awaited, so the catch only sees errors thrown before the task is
        /// returned; the save result is ignored.
        /// </summary>
        public void Savej5(PaymentModel payment)
        {
            try
            {
                PaymentService.SaveJ5(Global.ApiAddress, payment);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot wait for it; failures are only logged.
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
