/*
 * Runs the screen where a signed-in user edits their profile and contact details or deletes their
 * account. PrepareViewModel either reuses a view model handed in through ViewModel or loads the
 * user from the server, then copies in the Pincode and BiometricConfirm fields.
 * HasMobileUserDetailsExists asks the server whether the new email or cellular number is already
 * taken and passes a clean result to EditUserDetails. EditUserDetails turns "-" placeholders back
 * into empty strings, refuses an edit that changes nothing, submits the edit, and then logs the
 * user off or restarts the shell. ConfirmRemoveMeFromPointApp first warns about gift cards that
 * still hold money, then opens a PIN dialog whose callback deletes the account.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Core.Models;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.LogIn;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Logger;

namespace BrideRia.Common.Services.LogIn
{
    public class EditUserDetailsGuiService : BaseGuiService
    {
        /// <summary>
        /// When set before PrepareViewModel runs, this instance is reused and no user details are
        /// fetched from the server.
        /// </summary>
        public EditUserDetailsViewModel ViewModel;

        /// <summary>
        /// PrepareViewModel copies this onto the view model, and EditUserDetails sends the view
        /// model's copy.
        /// </summary>
        public string Pincode;

        public bool BiometricConfirm;

        /// <summary>
        /// Placeholder shown for empty fields. EditUserDetails maps any field still equal to it
        /// back to "" before sending.
        /// </summary>
        public static string EMPTY = "-";

        protected override IView CurrentView
        {
            get
            {
                return AppShell.Current.GetCurrrentView();
            }
        }

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new EditUserDetailsViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }
            else
            {
                // The server fetch happens only when no view model was supplied.
                viewModel.User = await MobileUserService.GetUserDetails(global::BrideRia.Common.Globals.Global.ApiAddress);

                // Only the identity number is preset to the placeholder, so the edit check later
                // sees it as empty unless the user typed a value.
                viewModel.EditUser.IdentityNumber = EMPTY;
            }

            // Runs in both branches, so a reused view model has its own pincode and biometric flag
            // overwritten.
            viewModel.Pincode = Pincode;
            viewModel.BiometricConfirm = BiometricConfirm;

            return viewModel;
        }

        public async void HasMobileUserDetailsExists(EditUserDetailsViewModel viewModel)
        {
            OnStart();

            try
            {
                var result = await MobileUserService.HasMobileUserDetailsExists(Global.ApiAddress, viewModel.EditUser);

                // Only a Succeeded result goes on to EditUserDetails. That method is async void,
                // so it runs without being awaited here.
                if (result.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.Succeeded)
                {
                    EditUserDetails(viewModel);
                }
                else
                {
                    // The alert is the base message followed by one sentence per conflict. With
                    // both conflicts it reads base + cellular text + ". " + email text + ". ".
                    // Other error values add nothing.
                    var alert = RegisterViewModel.MobileUserExistsError.DisplayValue;
                    
                    foreach (var error in result.AuthenticationUserRegistrationErrors)
                    {
                        switch (error)
                        {
                            case AuthenticationUserRegistrationErrorEnum.CellularNumberExists:
                                alert += RegisterViewModel.CellularNumberExistsError.DisplayValue + ". ";
                                break;

                            case AuthenticationUserRegistrationErrorEnum.EmailExists:
                                alert += RegisterViewModel.EmailExistsError.DisplayValue + ". ";
                                break;
                        }
                    }

                    AlertDialog.Current.Failed(alert, 6000);
                    Log.Current.LogError(alert);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed((IView)null);
            }
        }

        public async void EditUserDetails(EditUserDetailsViewModel viewModel)
        {
            // The placeholder mapping must run before the no-change check below, so that a field
            // left at "-" counts as empty. Null or empty values are left as they are.
            if (!string.IsNullOrEmpty(viewModel.EditUser.Email) && viewModel.EditUser.Email.Equals(EMPTY))
            {
                viewModel.EditUser.Email = "";
            }

            if (!string.IsNullOrEmpty(viewModel.EditUser.CellularNumber) && viewModel.EditUser.CellularNumber.Equals(EMPTY))
            {
                viewModel.EditUser.CellularNumber = "";
            }

            if (!string.IsNullOrEmpty(viewModel.EditUser.IdentityNumber) && viewModel.EditUser.IdentityNumber.Equals(EMPTY))
            {
                viewModel.EditUser.IdentityNumber = "";
            }

            // Treats the edit as empty when every text field is empty, gender is UnSet, the birth
            // date year is before 1901 (the unset default) and the biometric flag equals the
            // device's biometric support. In that case only a 3 s alert is shown, and OnStart is
            // never called.
            if (string.IsNullOrEmpty(viewModel.EditUser.CellularNumber) &&
                string.IsNullOrEmpty(viewModel.EditUser.Email) &&
                string.IsNullOrEmpty(viewModel.EditUser.FirstName) &&
                string.IsNullOrEmpty(viewModel.EditUser.LastName) &&
                string.IsNullOrEmpty(viewModel.EditUser.City) &&
                viewModel.EditUser.Gender.Equals(GenderEnum.UnSet) &&
                viewModel.EditUser.BirthDate.Year < 1901 &&
                viewModel.EditUser.BiometricConfirmed == await AppCache.HasBiometricSupport())
            {
                AlertDialog.Current.Failed(EditUserDetailsViewModel.NeedToEdit.DisplayValue, 3000);
                return;
            }
            
            OnStart();

            try
            {
                // The pincode goes into the DTO and is also passed as a separate argument.
                viewModel.EditUser.Pincode = viewModel.Pincode;
                
                var user = await MobileUserService.EditUserDetails(Global.ApiAddress, viewModel.EditUser, viewModel.Pincode, viewModel.BiometricConfirm);

                // A null user means the server rejected the edit.
                if (user != null)
                {
                    AppCache.CurrentMobileUser = user;

                    // A changed email or cellular number must be confirmed again, so the user is
                    // logged off after 4 s, the same length as the alert. Other edits restart the
                    // shell after 3 s.
                    if (!string.IsNullOrEmpty(viewModel.EditUser.Email) || !string.IsNullOrEmpty(viewModel.EditUser.CellularNumber))
                    {
                        AlertDialog.Current.Succeeded(EditUserDetailsViewModel.EditSucceededPleaseReloginAndConfirmNewDetails.DisplayValue, 4000);

                        await AppShell.Delay(() => AppCache.LogOff(), 4000);
                    }
                    else
                    {
                        AlertDialog.Current.Succeeded(EditUserDetailsViewModel.Succeeded.DisplayValue, 3000);

                        await Task.Delay(3000);

                        AppShell.Restart();
                    }
                }
                else
                {
                    AlertDialog.Current.Failed(EditUserDetailsViewModel.Failed.DisplayValue, 3000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed((IView) null);
            }
        }

        public void ConfirmRemoveMeFromPointApp()
        {
            SafeExecute.Action(async () =>
            {
                // The balance check is awaited so that its alert delay finishes before the PIN
                // dialog opens. Its bool result is ignored, so the dialog opens either way.
                await NotifyUserIfCrossPayCardWithMoneyBalanceExists();

                ServiceProvider.GetService<IPincodeDialog>().Show(string.Format("{0}\n\n{1}", EditUserDetailsViewModel.RemoveUserFromAppTitle.DisplayValue, EditUserDetailsViewModel.RemoveUserFromAppStatement.DisplayValue), "", RemoveUserFromApplication, true, null, true);
            });
        }

        /// <summary>
        /// Dialog callback that receives the entered pincode and the biometric flag. It closes the
        /// dialog before the removal request starts.
        /// </summary>
        private void RemoveUserFromApplication(string pincode, IDialog dialog, bool biometricConfirm)
        {
            SafeExecute.Action(async () =>
            {
                dialog?.Close();
                await MobileUserHelper.RemoveMobileUserBrideRiaAccount(pincode, biometricConfirm);
            });
        }

        /// <summary>
        /// Adds up MoneyBalance over all gift cards and returns true only if the total is above
        /// zero. For balances 0, 25 and -5 the total is 20, so it returns true. A null list gives
        /// false. On an exception it shows an error, waits 3 s and returns false. The waits keep
        /// each alert visible before the caller opens the next dialog.
        /// </summary>
        private async Task<bool> NotifyUserIfCrossPayCardWithMoneyBalanceExists()
        {
            var isUserOwnCrossPayCardWithMoneyBalance = false;

            try
            {
                OnStart();

                var giftCards = await GiftCardsService.GetChainsGiftCards(Global.ApiAddress);

                if (giftCards != null)
                {
                    var collectedMoneyBalance = giftCards.Sum(t => t.MoneyBalance);

                    isUserOwnCrossPayCardWithMoneyBalance = collectedMoneyBalance > 0;
                }

                if (isUserOwnCrossPayCardWithMoneyBalance)
                {
                    AlertDialog.Current.Failed(EditUserDetailsViewModel.GiftCardsWithMoneyBalanceExists.DisplayValue, 3000);

                    await Task.Delay(3000);
                }
                else
                {
                    AlertDialog.Current.HideProgress();
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                AlertDialog.Current.Failed(EditUserDetailsViewModel.CanNotGetUserGiftCardDataFromServer.DisplayValue, 3000);

                await Task.Delay(3000);
            }

            return isUserOwnCrossPayCardWithMoneyBalance;
        }
    }
}
