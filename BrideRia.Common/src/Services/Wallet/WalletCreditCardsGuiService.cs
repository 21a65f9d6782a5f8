/*
 * Manages the saved credit cards screen. PrepareViewModel loads the card list. Deleting a card is
 * confirmed in an alert, then applied, and the view is given a new view model holding the returned
 * list. Adding a card runs a chain: a pincode dialog, then a check that the user has an identity
 * number, asking for it and retrying if not. Next comes a pre-authorization payment screen, and on
 * success a server call that registers the card with the payment token, pincode and biometric
 * flag. After a successful add the shell returns to MainMenu and reloads the current pager page.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Payment;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.CreditCards;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using BrideRia.ServiceInterface.UserManagement;
using System;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    [GuiService("WalletCreditCardsText")]
    [Jalnerio.aNative.Core.UserInterface.Preserve(AllMembers = true)]
    public class WalletCreditCardsGuiService : BaseGuiService
    {
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            WalletCreditCardsViewModel walletViewModel = new WalletCreditCardsViewModel();

            var crditCards = await WalletCreditCardsService.GetCreditCards(Global.ApiAddress);
            walletViewModel.creditCards = crditCards;


            return walletViewModel;
        }

        public void AlertDelete(MobileUserCreditCard creditCard, IView view)
        {
            // The prompt shows the card number on its own line. The supplied action deletes by the
            // card's code and refreshes the given view.
            AlertDialog.Current.ShowAlert
                (
                    "",
                    $"{WalletCreditCardsViewModel.DeleteCreditCardText.DisplayValue}{System.Environment.NewLine}{creditCard.CardNumber}",
                    WalletCreditCardsViewModel.DeleteCreditCard.DisplayValue,
                    WalletCreditCardsViewModel.Cancel.DisplayValue,
                    () =>{DeleteCreitCard(creditCard.CreditCardCode, view);},
                    null,
                    false
                   );
        }

        public async void DeleteCreitCard(string creditCardCode, IView view)
        {
            // A new view model is built instead of reusing the view's own, and only its card list
            // is filled.
            WalletCreditCardsViewModel walletViewModel = new WalletCreditCardsViewModel();
            OnStart();
            try
            {
                var crditCards = await WalletCreditCardsService.DeleteCreditCard(Global.ApiAddress, creditCardCode);
                walletViewModel.creditCards = crditCards;
                // The server returns the remaining cards, and null is treated as failure: it is
                // logged and shown for 5000 ms. An empty list counts as success and is shown.
                if (walletViewModel.creditCards != null)
                {
                    AlertDialog.Current.HideProgress();
                    view.SetViewModel(walletViewModel);
                    view.Refresh();
                }
                else
                {
                    Log.Current.LogError(WalletCreditCardsViewModel.DeleteCreditCardFailed.DisplayValue);
                    AlertDialog.Current.Failed(WalletCreditCardsViewModel.DeleteCreditCardFailed.DisplayValue, 5000);
                    await Task.Delay(5000);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
        }

        //Add Credit Card
        #region Add Credit Card
        public void AddCreditCardDialog()
        {
            SafeExecute.Action(() =>
            {
                // AddCreditCard is given as the dialog's callback, matching its pincode, dialog
                // and biometric-confirmation parameters.
                ServiceProvider.GetService<IPincodeDialog>().Show(PincodeDialogManager.EnterPincodeTitle.DisplayValue, "", AddCreditCard, false, null, true);
            });
        }

        void AddCreditCard(string pincode, Jalnerio.aNative.Core.IDialog dialog, bool biometricConfirm)
        {
            SafeExecute.Action(() =>
            {
                // The dialog is closed before the identity check starts, and a null dialog is
                // skipped.
                dialog?.Close();
                CheckIfIdentityNumberExists(pincode, biometricConfirm);
            });
        }

        public async void CheckIfIdentityNumberExists(string pincode, bool biometricConfirm)
        {
            BrideRiaUser mobileUser = null;
            OnStart();
            try
            {
                // If this throws, mobileUser stays null. After Failed() the flow then falls
                // through to the identity-number dialog.
                mobileUser = await MobileUserService.GetUserDetails(Global.ApiAddress);
                AlertDialog.Current.HideProgress();
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
            if (mobileUser != null && !string.IsNullOrEmpty(mobileUser.IdentityNumber))
            {
                ShowPreWebAuthorizationPaymant(pincode, biometricConfirm);
            }
            else
            {
                // The callback re-enters this method with the same pincode and flag, so the user
                // details are fetched again once the dialog calls back.
                AppCache.ShowIdentityNumberDialog(pincode, () => { CheckIfIdentityNumberExists(pincode, biometricConfirm); });
            }

        }

        public void ShowPreWebAuthorizationPaymant(string pincode, bool biometricConfirm)
        {
            var walletViewModel = new WalletCreditCardsViewModel();
            // Pincode and biometric flag travel on this view model to the payment screen.
            // AuthorizationPaymantSuccessAction reads them back by casting ParentViewModel.
            walletViewModel.Pincode = pincode;
            walletViewModel.BiometricConfirm = biometricConfirm;
            PaymentManager.ShowPreWebAuthorizationPaymant
                (
                WalletCreditCardsViewModel.AddCreditCards,
                WalletCreditCardsViewModel.PreScreenCreditCardText,
                walletViewModel,
                null,
                AuthorizationPaymantSuccessAction,
                AuthorizationPaymantFailedAction
                );
        }

        public void AuthorizationPaymantFailedAction(WebPaymantViewModel viewModel)
        { 

        }

        public async void AuthorizationPaymantSuccessAction(WebPaymantViewModel viewModel)
        {
            WebPaymentTransactionRespons webPaymentTransactionRespons = viewModel.WebPaymentTransactionRespons;
            // The cast assumes ParentViewModel is the WalletCreditCardsViewModel built in
            // ShowPreWebAuthorizationPaymant. Any other type throws into the catch below.
            WalletCreditCardsViewModel walletViewModel = (WalletCreditCardsViewModel)viewModel.ParentViewModel;
            BrideRiaTransactionResult preAuthorizationTransactionResponse = new BrideRiaTransactionResult();
            OnStart();
            try
            {
                // The token from the web payment response, together with the pincode and biometric
                // flag, registers the card.
                preAuthorizationTransactionResponse = await WalletCreditCardsService.AddCreditCard(Global.ApiAddress, webPaymentTransactionRespons.Token, walletViewModel.Pincode, walletViewModel.BiometricConfirm);
                if (preAuthorizationTransactionResponse.IsSuccess)
                {
                    AlertDialog.Current.Succeeded(WalletCreditCardsViewModel.AddCreditCardSuccess.DisplayValue, 1000);
                    await Task.Delay(1000);

                    // The shell returns to MainMenu after the 1000 ms success message. A second
                    // 1000 ms wait comes before the current view is read.
                    AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu");
                    await Task.Delay(1000);
                    // The view reached is cast to IPagerViewContainer. The page at the pager's
                    // current index is the one whose cards are reloaded.
                    var pagerView = (IPagerViewContainer)AppShell.Current.GetCurrrentView();
                    var view = pagerView.GetPager().Pages[pagerView.GetPager().PagerView.GetCurrentPage()].View;
                    RefreshCards(view);
                }

                else
                {
                    string error = "";
                    // A status other than the three listed keeps the error text as initialized.
                    // The alert shows for 2000 ms, and then the shell goes back one view.
                    if (preAuthorizationTransactionResponse.Status.Equals(BrideRiaTransactionResultEnum.GeneralError)) { error = WalletCreditCardsViewModel.CreditCardGeneralError.DisplayValue; }
                    else if (preAuthorizationTransactionResponse.Status.Equals(BrideRiaTransactionResultEnum.DuplicateCreditCard)) { error = WalletCreditCardsViewModel.DuplicateCreditCardError.DisplayValue; }
                    else if (preAuthorizationTransactionResponse.Status.Equals(BrideRiaTransactionResultEnum.NotBelongCreditCardError)) { error = WalletCreditCardsViewModel.NotBelongCreditCardError.DisplayValue; }
                    AlertDialog.Current.Failed(error, 2000);
                    await Task.Delay(2000);
                    AppShell.Back(AppShell.Current.GetCurrrentView(), true);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
        }

        /// <summary>
        /// With refresh false the view model is replaced quietly: no OnStart, no Refresh call, no
        /// progress hiding and no failure alert. A null view does nothing.
        /// </summary>
        public async void RefreshCards(IView view, bool refresh = true)
        {
            if (view != null && refresh) OnStart();
            try
            {
                if (view != null)
                {
                    view.SetViewModel(await PrepareViewModel());
                    if (refresh) view.Refresh();
                }
                if (view != null && refresh) AlertDialog.Current.HideProgress();
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                // Errors are always logged, but the navigation-failed alert appears only when a
                // view was given and refresh is true.
                if (view != null && refresh) AlertDialog.Current.Failed(BaseGuiService.NavigationFailedText.DisplayValue);
            }
        }


        #endregion
        //End Add Credit Card
    }
}
