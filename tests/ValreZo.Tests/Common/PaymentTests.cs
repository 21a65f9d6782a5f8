/*
 * Tests the return from the hosted payment page. PaymentManager parses the redirect URL into a
 * gateway response and picks the view to open. WebPaymantGuiService.VerifyPayment sends the
 * gateway keys to the server and stores either success data or a localized failure text. The
 * constructor registers fakes: the view factory records each Create call and answers with a new
 * IView fake. LocalRes.Configure loads texts so failure messages can be compared with LocaleString
 * values. The purchase and verification paths finish after the call returns, so tests poll with
 * Fake.Until before asserting.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Payment;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments.Transaction;
using FenraLio.ServiceInterface.Transactions.MessageContracts;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Tests.Core;
using WeldaNia.Common.Transactions;
using Xunit;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// The hosted payment page's return: the redirect URL read into a gateway response, then the
    /// server's verification turned into the success data or the failure text.
    /// </summary>
    [Collection("ServiceProvider")]
    public class PaymentTests
    {
        /// <summary>
        /// A successful redirect with status 000, transaction id 77, token T1 and confirmation key
        /// K9. These values reappear in the model sent for verification.
        /// </summary>
        private const string Redirect = "https://app.example/PaymentSuccess?PelecardStatusCode=000&PelecardTransactionId=77&Token=T1&ConfirmationKey=K9";

        private readonly Fake alert, views;

        public PaymentTests()
        {
            ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(new Dictionary<string, string>(), name, args)));
            ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out _));
            ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out alert));
            ServiceProvider.RegisterService(typeof(IAppShell), Fake.Of<IAppShell>(out _));
            // Returning a fresh IView fake gives each Create call a non-null view.
            ServiceProvider.RegisterService(typeof(IViewFactory), Fake.Of<IViewFactory>(out views, (name, args) => Fake.Of<IView>(out _)));
            LocalRes.Configure();
        }

        [Theory]
        [InlineData(Redirect, true, "SHVA_000")]
        [InlineData("https://app.example/PaymentFailed?PelecardStatusCode=033&PelecardTransactionId=78", false, "SHVA_033")]
        public void RedirectUrlIsReadIntoTheGatewayResponse(string url, bool success, string statusKey)
        {
            // ParseUrl turns the query into a name-to-value dictionary and returns the part before
            // '?' as baseAddress.
            var parameters = PaymentManager.ParseUrl(url, out var baseAddress);
            var response = PaymentManager.ParsePaymentTransactionRespons(parameters);

            Assert.Equal(url.Split('?')[0], baseAddress);
            Assert.Equal(success, response.IsSuccess);
            // The description holds a text key (SHVA_ plus the status code), not display text.
            // Success follows the status code: 000 succeeds, 033 does not.
            Assert.Equal(statusKey, response.PelecardStatusDescription);
            Assert.Equal(parameters["PelecardTransactionId"], response.PelecardTransactionId);
        }

        /// <summary>
        /// Only a positive LeftToPay together with at least one item opens PreWebPay. Zero left to
        /// pay, or zero items, goes straight to PaySuccess.
        /// </summary>
        [Theory]
        [InlineData(50, 1, "PreWebPay")]
        [InlineData(0, 1, "PaySuccess")]
        [InlineData(50, 0, "PaySuccess")]
        public async Task PurchaseGoesToThePaymentPageOnlyWhenSomethingIsDue(int leftToPay, int items, string viewName)
        {
            // TransactionItems holds null entries. Only its length matters here.
            var transaction = new Transaction { LeftToPay = leftToPay, TransactionItems = new TransactionItem[items] };

            PaymentManager.ShowPreWebPaymant(new TransactionModel(), transaction, null, null, null, null, null, "001", null, null, null, null);
            // The view is created after ShowPreWebPaymant returns, so the test waits for the first
            // factory call.
            await Fake.Until(() => views.Calls.Count > 0);

            var created = Assert.Single(views.Named("Create"));
            Assert.Equal(viewName, created.Args[0]);
            // The view model handed to Create carries the very same transaction instance.
            Assert.Same(transaction, ((WebPaymantViewModel)created.Args[1]).Transaction);
        }

        /// <summary>
        /// Builds a view model already holding the parsed success redirect. Its VerifyAction
        /// records the TransactionModel it is sent and answers with the given result, which may be
        /// null.
        /// </summary>
        private WebPaymantViewModel Paid(BrideRiaTransactionResult result, List<TransactionModel> sent)
        {
            return new WebPaymantViewModel
            {
                TransactionModel = new TransactionModel(),
                Transaction = new Transaction { LeftToPay = 12.349m },
                ChainCode = "001",
                WebPaymentTransactionRespons = PaymentManager.ParsePaymentTransactionRespons(PaymentManager.ParseUrl(Redirect, out _)),
                VerifyAction = model => { sent.Add(model); return Task.FromResult(result); }
            };
        }

        [Fact]
        public async Task VerifiedPaymentSendsTheGatewayKeysAndKeepsTheOrder()
        {
            // The shipping email contains spaces. The view model's Email is expected with them
            // removed.
            var order = new Transaction { FinalTransactionNumber = "F-9", ShippingDetails = new ShippingDetails { Email = " member @mail.com" } };
            var sent = new List<TransactionModel>();
            var viewModel = Paid(new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.Success, RegisterCalculatedOrderResponse = new RegisterCalculatedOrderResponse(0, order, "F-9", "") }, sent);
            bool succeeded = false, failed = false;

            new WebPaymantGuiService().VerifyPayment(viewModel, () => succeeded = true, () => failed = true);
            await Fake.Until(() => succeeded || failed);

            Assert.True(succeeded);
            // ConfirmationKey, UniqueKey and Token come from the redirect's K9, 77 and T1.
            // ChainCode comes from the view model.
            Assert.Equal(("001", "K9", "77", "T1", "1234"), (sent[0].ChainCode, sent[0].ConfirmationKey, sent[0].UniqueKey, sent[0].Token, sent[0].TotalX100));
            Assert.Equal(("F-9", "member@mail.com", ""), (viewModel.FinalTransactionNumber, viewModel.Email, viewModel.DetailsFaild));
            // The progress indicator is hidden exactly once on the success path.
            Assert.Single(alert.Named("HideProgress"));
        }

        /// <summary>
        /// Each listed status maps to the localized text of the key with its name.
        /// GiftCardTransactionError has no key and falls back to the server's StatusError.
        /// </summary>
        [Theory]
        [InlineData(BrideRiaTransactionResultEnum.RegisterFinalOrderError, "RegisterFinalOrderError")]
        [InlineData(BrideRiaTransactionResultEnum.RestThirdPartyPaymentValidationError, "RestThirdPartyPaymentValidationError")]
        [InlineData(BrideRiaTransactionResultEnum.GeneralError, "GeneralError")]
        [InlineData(BrideRiaTransactionResultEnum.GiftCardTransactionError, null)]
        public async Task RefusedPaymentShowsTheTextOfItsStatus(BrideRiaTransactionResultEnum status, string key)
        {
            var viewModel = Paid(new BrideRiaTransactionResult { Status = status, StatusError = "server text" }, new List<TransactionModel>());
            bool succeeded = false, failed = false;

            new WebPaymantGuiService().VerifyPayment(viewModel, () => succeeded = true, () => failed = true);
            await Fake.Until(() => succeeded || failed);

            Assert.True(failed);
            Assert.Equal(key == null ? "server text" : new LocaleString(key).DisplayValue, viewModel.DetailsFaild);
            // This checks that the key was translated and not shown raw.
            Assert.NotEqual(key, viewModel.DetailsFaild);
        }

        [Fact]
        public async Task UnansweredVerificationFailsWithTheGeneralError()
        {
            // A null result from VerifyAction is treated as a general error.
            var viewModel = Paid(null, new List<TransactionModel>());
            bool failed = false;

            new WebPaymantGuiService().VerifyPayment(viewModel, () => { }, () => failed = true);
            await Fake.Until(() => failed);

            Assert.Equal(new LocaleString("GeneralError").DisplayValue, viewModel.DetailsFaild);
        }
    }
}
