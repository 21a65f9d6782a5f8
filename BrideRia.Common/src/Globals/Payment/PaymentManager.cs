/*
 * Drives the web card-payment flow from a class that keeps no fields, so everything a screen needs
 * travels in a WebPaymantViewModel. The Show methods fill that view model with titles, callbacks
 * and transaction data, then hand it to AppShell.Navigate under a route name.
 * InitializeTransactionModel builds a TransactionModel around the signed-in user's details, and
 * the two Initialize calls send requests to the MobilePayment endpoints at a given API address.
 * ParseUrl and ParsePaymentTransactionRespons turn a gateway redirect URL into a parameter
 * dictionary and then into a typed response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrideRia.Common.Services.Payment;
using BrideRia.Common.ViewModels;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Newtonsoft.Json;
using WeldaNia.Common.Transactions;
using BrideRia.Common.Services.LogIn;
using WeldaNia.Common.POSCustomers;
using BrideRia.Models.Communication;
using Jalnerio.aNative.Core.Logger;

namespace BrideRia.Common.Globals.Payment
{
    /// <summary>
    /// Static entry points for the web card-payment flow: opening its screens, starting gateway
    /// transactions and turning gateway redirect URLs into data.
    /// </summary>
    public static class PaymentManager
    {
        /// <summary>
        /// Opens the gateway page directly, with no pre-payment step and no success screen; unless
        /// a failedAction is passed, the view model gets a null FailedAction.
        /// </summary>
        public static void ShowWebPaymant(LocaleString title,
                                          WebThirdPartyPaymentDetail webThirdPartyPaymentDetail,
                                          BaseViewModel parentViewModel,
                                          Action<WebPaymantViewModel> successAction,
                                          Action<WebPaymantViewModel> failedAction = null)
        {
            var guiService = new WebPaymantGuiService();
            // A freshly built gui service may already carry a view model; the check keeps that one
            // and only creates one when none exists, and the fields below then overwrite whatever
            // it held.
            if (guiService.ViewModel == null)
                guiService.ViewModel = new WebPaymantViewModel();
            guiService.ViewModel.Title = title;
            guiService.ViewModel.ParentViewModel = parentViewModel;
            guiService.ViewModel.WebThirdPartyPaymentDetail = webThirdPartyPaymentDetail;
            guiService.ViewModel.SuccessAction = successAction;
            guiService.ViewModel.FailedAction = failedAction;
            // "WebPay" is the route for the gateway page; the pre-payment and success screens use
            // other routes.
            AppShell.Navigate(guiService,"WebPay");
        }

        /// <summary>
        /// Reuses the given view model as is, so every field set on it earlier is kept; only a new
        /// gui service is built around it.
        /// </summary>
        public static void ShowWebPaymant(WebPaymantViewModel viewModel)
        {
            AppShell.Navigate(new WebPaymantGuiService() {ViewModel = viewModel}, "WebPay");
        }

        /// <summary>
        /// ShowPreWebPaymant also calls this when no payment is required, passing the view model it
        /// just filled.
        /// </summary>
        public static void ShowSuccessWebPaymant(WebPaymantViewModel viewModel)
        {
            AppShell.Navigate(new WebPaymantGuiService() { ViewModel = viewModel }, "PaySuccess");
        }

        /// <summary>
        /// Fills every field that the pre-payment screen and the later success screen read;
        /// chainCode is copied onto the view model separately from transactionModel.
        /// </summary>
        public static void ShowPreWebPaymant(TransactionModel transactionModel, Transaction transaction,
                                             LocaleString prePaymantDescription, LocaleString cost,
                                             String prePaymantImagePath, LocaleString successTitle,
                                             LocaleString failedTitle, String chainCode, LocaleString title,
                                             BaseViewModel parentViewModel,
                                             Func<TransactionModel, Task<BrideRiaTransactionResult>> verifyAction,
                                             Action<WebPaymantViewModel> successAction, bool showFacebook = false,
                                             FacebookModel facebookModel = null,
                                             Action<WebPaymantViewModel> failedAction = null)
        {
            var guiService = new WebPaymantGuiService();
            if (guiService.ViewModel == null)
                guiService.ViewModel = new WebPaymantViewModel();
            // Set to true here and to false in the authorization flow, which is how the two flows
            // differ after payment.
            guiService.ViewModel.WithSuccessView = true;
            guiService.ViewModel.TransactionModel = transactionModel;
            guiService.ViewModel.Transaction = transaction;
            guiService.ViewModel.PrePaymantDescription = prePaymantDescription;
            guiService.ViewModel.Cost = cost;
            guiService.ViewModel.PrePaymantImagePath = prePaymantImagePath;
            guiService.ViewModel.ChainCode = chainCode;
            guiService.ViewModel.SuccessTitle = successTitle;
            guiService.ViewModel.FailedTitle = failedTitle;
            guiService.ViewModel.Title = title;
            guiService.ViewModel.ParentViewModel = parentViewModel;
            guiService.ViewModel.SuccessAction = successAction;
            guiService.ViewModel.FailedAction = failedAction;
            // VerifyAction is only stored, not called here; it takes the TransactionModel and
            // returns a task of the transaction result.
            guiService.ViewModel.VerifyAction = verifyAction;
            guiService.ViewModel.ShowShareFacebook = showFacebook;
            guiService.ViewModel.Facebook = facebookModel;
            // When nothing is left to pay, or there are no items, the gateway is skipped and the
            // success screen opens directly.
            if (guiService.ViewModel.IsTransactionPaymentsRequired)
                AppShell.Navigate(guiService, "PreWebPay");
            else
                ShowSuccessWebPaymant(guiService.ViewModel);
        }

        /// <summary>
        /// Sets only the title, the description, the parent and the three callbacks, so
        /// TransactionModel, Transaction, Cost and the image path keep the view model's defaults.
        /// </summary>
        public static void ShowPreWebAuthorizationPaymant(LocaleString title, LocaleString prePaymantDescription,
                                             BaseViewModel parentViewModel,
                                             Func<TransactionModel, Task<BrideRiaTransactionResult>> verifyAction,
                                             Action<WebPaymantViewModel> successAction,
                                             Action<WebPaymantViewModel> failedAction = null)
        {
            var guiService = new WebPaymantGuiService();
            if (guiService.ViewModel == null)
                guiService.ViewModel = new WebPaymantViewModel();
            // Authorization flow has no success screen; SuccessAction is expected to handle the
            // result.
            guiService.ViewModel.WithSuccessView = false;
            guiService.ViewModel.PrePaymantDescription = prePaymantDescription;
            guiService.ViewModel.Title = title;
            guiService.ViewModel.ParentViewModel = parentViewModel;
            guiService.ViewModel.SuccessAction = successAction;
            guiService.ViewModel.FailedAction = failedAction;
            guiService.ViewModel.VerifyAction = verifyAction;
            AppShell.Navigate(guiService, "PreWebAuthorizationPay");
        }

        /// <summary>
        /// Sends transactionModel as the body of a POST named by "MobilePayment" and
        /// "InitializeWebPaymentTransaction", then casts the returned object; the explicit cast
        /// throws if the call returns an object of another type.
        /// </summary>
        public static async Task<BrideRiaTransactionResult> InitializeWebPaymentTransaction(String apiAddress, TransactionModel transactionModel)
        {
            var brideRiaTransactionResult = new BrideRiaTransactionResult();
            try
            {
                // A null result from the HTTP call is passed to the caller unchanged, replacing
                // the preset empty result.
                brideRiaTransactionResult = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "MobilePayment",
                                                                                "InitializeWebPaymentTransaction", null,
                                                                                transactionModel,
                                                                                typeof(BrideRiaTransactionResult));
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace, so logs point here and not at
                // the HTTP layer.
                throw e;
            }
            return brideRiaTransactionResult;
        }

        public static async Task<BrideRiaTransactionResult> InitializeWebAuthorizationPayment(String apiAddress)
        {
            var brideRiaTransactionResult = new BrideRiaTransactionResult();
            try
            {
                // Same pattern as the payment call but a GET with no body, so nothing about the
                // user or the amount is sent from here.
                brideRiaTransactionResult = (BrideRiaTransactionResult)await HttpClient.GetAsync(apiAddress,
                                                                                                 "MobilePayment",
                                                                                                 "InitializeWebAuthorizationPayment",
                                                                                                 null,
                                                                                                 typeof(
                                                                                                     BrideRiaTransactionResult)
                               );
            }
            catch (Exception e)
            {
                // The exception is rethrown, not logged, so network and cast failures reach the
                // caller, which must handle them.
                throw e;
            }
            return brideRiaTransactionResult;
        }

        /// <summary>
        /// A parameter such as "Id" with value "5" sets a property named Id, and Newtonsoft
        /// converts the string to a numeric property type; keys with no matching property are
        /// ignored under Newtonsoft's default settings.
        /// </summary>
        public static WebPaymentTransactionRespons ParsePaymentTransactionRespons(Dictionary<string, string> parameters)
        {
            // Maps query parameters onto the response type through a JSON round trip, so keys must
            // match its property names.
            return JsonConvert.DeserializeObject<WebPaymentTransactionRespons>(
                JsonConvert.SerializeObject(parameters)
                );
        }
        /// <summary>
        /// Splits on '?' and '&amp;'; each pair must contain '=' or indexing throws, and a repeated
        /// key throws on Add. Values are not URL-decoded.
        /// </summary>
        public static Dictionary<string, string> ParseUrl(string url, out string baseAddress)
        {
            // baseAddress is set first because an out parameter must be assigned on every path.
            baseAddress = String.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // String.Split always returns at least one element, so the length check below always
            // passes; a null url throws here.
            var urlParts = url.Split(new char[] {'?'});
            if (urlParts.Length > 0)
            {
                baseAddress = urlParts[0];
                // Only the text between the first and second '?' is parsed. For "u?a=1?b=2",
                // parameters holds only a with value "1", and "b=2" is dropped.
                if (urlParts.Length > 1)
                {
                    // The split limit of 2 keeps any later '=' in the value, so "b=x=y" gives key
                    // b and value "x=y". A trailing '?' or '&', or "&&", yields an empty pair with
                    // no '=', which throws.
                    foreach (var strings in urlParts[1].Split(new char[] {'&'}).Select(s => s.Split(new char[] {'='}, 2)))
                        parameters.Add(strings[0], strings[1]);
                }
            }
            return parameters;
        }

        /// <summary>
        /// The chain code goes on the model, not on the Transaction, and the new Transaction gets
        /// nothing but customer details, which may be null.
        /// </summary>
        public static async Task<TransactionModel> InitializeTransactionModel(string chain)
        {
            var transactionModel = new TransactionModel();
            transactionModel.ChainCode = chain;
            transactionModel.Transaction = new Transaction();
            // The user-details request is awaited before the model is returned, and any exception
            // from it propagates to the caller.
            transactionModel.Transaction.POSCustomerDetails = await InitializePosCustumer();
            return transactionModel;
        }

        /// <summary>
        /// Returns null when no user details come back, so the transaction is built without
        /// customer details.
        /// </summary>
        public static async Task<POSCustomerDetails> InitializePosCustumer()
        {
            POSCustomerDetails customer = null;
            // Uses the global API address rather than a passed one, unlike the two Initialize
            // transaction calls.
            var customerDetails = await MobileUserService.GetUserDetails(Globals.Global.ApiAddress);
            if (customerDetails != null)
            {
                // Field names differ between the two types: IdentityNumber is copied into BirthID
                // and CellularNumber into MobileNumber.
                customer = new POSCustomerDetails();
                customer.FirstName = customerDetails.FirstName;
                customer.LastName = customerDetails.LastName;
                customer.Email = customerDetails.Email;
                customer.BirthID = customerDetails.IdentityNumber;
                customer.MobileNumber = customerDetails.CellularNumber;
            }
            return customer;
        }
    }
}
