/*
 * Backs the identity number screen. It submits the user's identity number with the entered pincode
 * and the biometric confirmation flag. When the reply matches, it stores the returned user in
 * AppCache, hides the identity number dialog and runs the view model's optional SuccessAction. On
 * a mismatch, or on any error, it shows the failure message for 3000 ms.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.IdentityNumber;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.IdentityNumber
{
    public class IdentityNumberGuiService : BaseGuiService
    {
        #region Properties

        public IdentityNumberViewModel ViewModel;

        #endregion

        #region Methods

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new IdentityNumberViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }

            return viewModel;
        }

        public async void EditUserIdentityNumber(string userId, IdentityNumberViewModel viewModel)
        {
            OnStart();
            try
            {
                var mobileUser = await MobileUserService.EditUserIdentityNumber(Globals.Global.ApiAddress, userId, viewModel.Pincode, viewModel.BiometricConfirmed);
                // The progress indicator is hidden before either outcome is shown.
                AlertDialog.Current.HideProgress();

                // Success needs a returned user whose IdentityNumber equals the submitted userId
                // exactly, e.g. sending 123456782 and receiving 123456782; a null IdentityNumber
                // throws and ends in the catch.
                if (mobileUser != null && mobileUser.IdentityNumber.Equals(userId))
                {
                    // The cached current user is replaced only on success, so other screens
                    // reading AppCache see the updated identity number.
                    AppCache.CurrentMobileUser = mobileUser;
                    AppCache.HideIdentityNumberDialog();

                    if(viewModel.SuccessAction != null)
                    {
                        viewModel.SuccessAction.Invoke();
                    }
                }
                else
                    AlertDialog.Current.Failed(IdentityNumberViewModel.FailedMessage.DisplayValue, 3000);
            }
            catch (Exception)
            {
                AlertDialog.Current.HideProgress();
                AlertDialog.Current.Failed(IdentityNumberViewModel.FailedMessage.DisplayValue, 3000);
            }
        }
        #endregion
    }
}
