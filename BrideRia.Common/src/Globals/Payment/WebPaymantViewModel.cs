/*
 * Holds everything one web payment flow passes between screens and WebPaymantGuiService. That
 * covers the transaction, the model sent to the server, the payment page details returned at
 * initialization, the page's response and the final results. Captions are static LocaleString
 * instances shared by every view model. The success, failure and verify delegates are supplied per
 * flow by the caller.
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

namespace BrideRia.Common.Globals.Payment
{
    public class WebPaymantViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so each locale key is wrapped once and shared by all instances.
        /// </summary>
        public static LocaleString PaymentNoticeTitle = new LocaleString("PaymentNoticeTitle");
        public static LocaleString PayContinue = new LocaleString("PayContinue");
        public static LocaleString Continue = new LocaleString("Continue");
        public static LocaleString Return = new LocaleString("Return");
        public static LocaleString Money = new LocaleString("Money");
        public static LocaleString AddCreditCards = new LocaleString("AddCreditCards");
        public static LocaleString PaymentInitializationError = new LocaleString("PaymentInitializationError");
        public static LocaleString PaymentInitializationUnknownError = new LocaleString("PaymentInitializationUnknownError");
        public static LocaleString PayError = new LocaleString("PayError");
        public static LocaleString ShareYourFriendFacebook = new LocaleString("ShareYourFriendFacebook");
        public static LocaleString Finish = new LocaleString("Finish");
        public static LocaleString Exit = new LocaleString("Exit");
        public static LocaleString TryAgain = new LocaleString("TryAgain");
        public static LocaleString ApprovalNumber = new LocaleString("ApprovalNumber");
        public static LocaleString WereSendAcceptance = new LocaleString("WereSendAcceptance");

        public BaseViewModel ParentViewModel;
        public WebThirdPartyPaymentDetail WebThirdPartyPaymentDetail;
        public WebPaymentTransactionRespons WebPaymentTransactionRespons;
        public Transaction Transaction;
        public TransactionModel TransactionModel;
        public String PaymentExtraData;
        public String ChainCode;
        public String Email;
        public String FinalTransactionNumber;
        public FacebookModel Facebook;
        public bool ShowShareFacebook;
        public Action<WebPaymantViewModel> SuccessAction;
        public Action<WebPaymantViewModel> FailedAction;
        /// <summary>
        /// Called by WebPaymantGuiService.VerifyPayment with the filled TransactionModel. If it is
        /// left unset, invoking it throws; that exception is caught, and the flow ends with the
        /// general error text.
        /// </summary>
        public Func<TransactionModel, Task<BrideRiaTransactionResult>> VerifyAction;
        public bool WithSuccessView;
        public LocaleString PrePaymantDescription;
        public LocaleString Cost;
        public string PrePaymantImagePath;
        public LocaleString SuccessTitle;
        public LocaleString FailedTitle;
        public string DetailsFaild;

        /// <summary>
        /// True only when a transaction exists, has at least one item and still has a positive
        /// balance; a LeftToPay of 0 gives false even when items are present.
        /// </summary>
        public bool IsTransactionPaymentsRequired
        {
            get
            {
                return Transaction != null
                       && Transaction.TransactionItems != null
                       && Transaction.TransactionItems.Length > 0
                       && Transaction.LeftToPay > 0;
            }
        }
        /// <summary>
        /// Webpay view model Constructor
        /// </summary>
        public WebPaymantViewModel()
            : base()
        {
            WithSuccessView = false;
            // Preloaded with localized generic error text so a failure view has something to show;
            // VerifyPayment overwrites it on each of its outcomes.
            DetailsFaild = new LocaleString("GlobalError").DisplayValue;
        }

    }
}
