/*
 * Supplies the registration view model to its view, returning a caller-assigned instance when
 * ViewModel is set and a new one otherwise, and asks the registration regulation service to
 * confirm a user's email.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services
{
    public class HoorayGuiService : BaseGuiService
    {
        #region View Management
        public RegisterViewModel ViewModel;

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new RegisterViewModel();
            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }
            return viewModel;
        }

        public async Task SendMessageAsync(string userId)
        {
            try
            {
                await RegisterRegulationGuiService.ConfirmMyEmail(userId, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                // The exception is logged, shown as a brief failure alert and then swallowed, so
                // the awaiting caller completes normally even when confirmation fails.
                AlertDialog.Current.Failed(RegisterViewModel.FaildSendMessage.DisplayValue, 1000);
            }
        }
        #endregion
    }
}
