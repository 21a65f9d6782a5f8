/*
 * Drives the third-party web payment screens: it asks the server to initialize a payment, opens
 * the returned payment page, and afterwards verifies the outcome and reports it through callbacks.
 * All state travels in a WebPaymantViewModel. The initialize methods fill its
 * WebThirdPartyPaymentDetail. VerifyPayment reads the transaction, chain code and
 * WebPaymentTransactionRespons from it, then writes back the final number, email or failure text.
 * PrepareViewModel hands the screen the ViewModel field when one has been set.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Services.Payment;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using WeldaNia.Common.Transactions;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using BrideRia.Models.Communication;
using FenraLio.ServiceInterface.Transactions.MessageContracts;

namespace BrideRia.Common.Globals.Payment
{
    public class WebPaymantGuiService : BaseGuiService
    {
        public WebPaymantViewModel ViewModel;
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();

        /// <summary>
        /// Falls back to a new, empty view model only when ViewModel has not been assigned.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var vm = new WebPaymantViewModel();
            if(ViewModel != null)
                vm = ViewModel;
            return vm;
        }

        public async Task InitializePaymentTransaction(WebPaymantViewModel viewModel)
        {
            OnStart();
            try
            {
                // The transaction and chain code are copied into TransactionModel before sending,
                // so TransactionModel must already be set on the view model.
                viewModel.TransactionModel.Transaction = viewModel.Transaction;
                viewModel.TransactionModel.ChainCode = viewModel.ChainCode;
                var brideRiaTransactionResult = new BrideRiaTransactionResult();
                brideRiaTransactionResult = await PaymentManager.InitializeWebPaymentTransaction(Globals.Global.ApiAddress,
                                                                                                 viewModel.TransactionModel);
                viewModel.WebThirdPartyPaymentDetail = brideRiaTransactionResult.WebThirdPartyPaymentDetail;
                // Only an explicit true counts as success; the progress indicator is hidden before
                // PaymentManager shows the page.
                if (brideRiaTransactionResult.WebThirdPartyPaymentInitializationSuccess == true)
                {
                    AlertDialog.Current.HideProgress();
                    PaymentManager.ShowWebPaymant(viewModel);
                }
                else
                {

                    brideRiaTransactionResult.Status = BrideRiaTransactionResultEnum.TransactionCodeErrorByThirdPartyPayment;
                    // The message joins the localized generic prefix with the server's error text
                    // looked up as a locale key, giving "<prefix>. <error>".
                    var error = String.Format("{0}. {1}", WebPaymantViewModel.PaymentInitializationError.DisplayValue,
                                  new LocaleString(brideRiaTransactionResult.WebThirdPartyPaymentInitializationError).DisplayValue);
                    AlertDialog.Current.Failed(error, 5000);
                    Log.Current.LogError(error);
                    // Waits as long as the alert is shown, 5000 ms, so the returned task completes
                    // only after the failure message has been on screen.
                    await Task.Delay(5000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                // Any exception, including one from the server call, is logged and then reported
                // through the base Failed with a null argument.
                Failed(null);
            }
        }


        /// <summary>
        /// Same flow as InitializePaymentTransaction, but the server call takes only the API
        /// address, so no transaction data is copied or sent.
        /// </summary>
        public async Task InitializeWebAuthorizationPayment(WebPaymantViewModel viewModel)
        {
            OnStart();
            try
            {
                var brideRiaTransactionResult = new BrideRiaTransactionResult();
                brideRiaTransactionResult = await PaymentManager.InitializeWebAuthorizationPayment(Globals.Global.ApiAddress);
                viewModel.WebThirdPartyPaymentDetail = brideRiaTransactionResult.WebThirdPartyPaymentDetail;
                if (brideRiaTransactionResult.WebThirdPartyPaymentInitializationSuccess == true)
                {
                    AlertDialog.Current.HideProgress();
                    PaymentManager.ShowWebPaymant(viewModel);
                }
                else
                {
                    brideRiaTransactionResult.Status = BrideRiaTransactionResultEnum.TransactionCodeErrorByThirdPartyPayment;
                    var error = String.Format("{0}. {1}", WebPaymantViewModel.PaymentInitializationError.DisplayValue,
                                  new LocaleString(brideRiaTransactionResult.WebThirdPartyPaymentInitializationError).DisplayValue);
                    AlertDialog.Current.Failed(error, 5000);
                    Log.Current.LogError(error);
                    await Task.Delay(5000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed(null);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it: the outcome arrives only through
        /// verifySuccessAction or verifyFaildAction. DetailsFaild is set before either runs, and on
        /// success so are FinalTransactionNumber and Email.
        /// </summary>
        public async void VerifyPayment(WebPaymantViewModel viewModel,Action verifySuccessAction, Action verifyFaildAction)
        {
            var trModel = viewModel.TransactionModel;
            trModel.Transaction = viewModel.Transaction;
            trModel.ChainCode = viewModel.ChainCode;
            // Null-conditional reads leave the confirmation key, unique key and token null when no
            // web payment response has been stored yet.
            trModel.ConfirmationKey = viewModel.WebPaymentTransactionRespons?.ConfirmationKey;
            trModel.UniqueKey = viewModel.WebPaymentTransactionRespons?.PelecardTransactionId;
            // The amount is sent in hundredths as a string; the int cast truncates, so a balance
            // of 12.345 becomes "1234".
            trModel.TotalX100 = ((int)(viewModel.Transaction.LeftToPay * 100)).ToString();
            trModel.Token = viewModel.WebPaymentTransactionRespons?.Token;
            OnStart();
            BrideRiaTransactionResult result = null;
            try
            {
                result = await viewModel.VerifyAction(trModel);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            finally
            {
                // In finally so the progress indicator goes away whether or not VerifyAction
                // throws; after an exception, result stays null.
                AlertDialog.Current.HideProgress();
            }
            if(result != null)
            {
                if (result.IsSuccess)
                {
                    var transaction = result.RegisterCalculatedOrderResponse.Transaction;

                    viewModel.FinalTransactionNumber = transaction.FinalTransactionNumber;
                    // Spaces are stripped from the shipping email before it is stored on the view
                    // model.
                    viewModel.Email = transaction.ShippingDetails.Email.Replace(" ", "");
                    // Cleared on success so the constructor's default error text does not linger.
                    viewModel.DetailsFaild = "";
                    verifySuccessAction();
                }
                else
                {
                    // Each known failure status is mapped to a localized message; any other status
                    // keeps the StatusError the verification returned.
                    if(result.Status == BrideRiaTransactionResultEnum.TransactionCodeErrorByRestError)
                        result.StatusError =
                            new LocaleString("RestThirdPartyPaymentError").DisplayValue +": "+ new LocaleString(result.RestPaymentResponse.PelecardStatusDescription).DisplayValue;
                    else if(result.Status == BrideRiaTransactionResultEnum.TransactionCodeErrorValidatePaymentRest)
                        result.StatusError = new LocaleString("RestThirdPartyPaymentValidationError").DisplayValue;
                    else if(result.Status == BrideRiaTransactionResultEnum.TransactionCodeErrorPostTransactionFinal)
                        result.StatusError = new LocaleString("RegisterFinalOrderError").DisplayValue;
                    else if(result.Status == BrideRiaTransactionResultEnum.GeneralError)
                        result.StatusError = new LocaleString("GeneralError").DisplayValue;
                    viewModel.DetailsFaild = result.StatusError;
                    verifyFaildAction();
                }
            }else{
                // A null result means VerifyAction threw or returned null, so a generic localized
                // error is used.
                viewModel.DetailsFaild = new LocaleString("GeneralError").DisplayValue;
                verifyFaildAction();
            }
        }

    }

}
