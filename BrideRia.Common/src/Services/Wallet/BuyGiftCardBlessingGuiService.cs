/*
 * Runs the purchase of a gift card for a retail chain, either for the user or as a gift to a
 * receiver's phone number. IfReceiverExists looks up the receiver's name and asks for
 * confirmation, and ShowBlessingView then navigates to the blessing screen with a service that
 * holds the same view model. OpenMobileCrossPayPurchaseTransaction builds a gift-card transaction
 * and opens it on the server. It then hands off to PaymentManager's payment screen, with
 * VerifyPayment and BuyGiftCardSucceeded as the callbacks. UpdateBenefitsGiftCard sends changes to
 * an existing pending benefit and then returns to the wallet gift-card list.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Payment;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.PendingBenefits;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using FenraLio.ServiceInterface.Transactions.MessageContracts;
using Newtonsoft.Json;
using BrideRia.Models.Clubs;
using BrideRia.Models.Communication;
using BrideRia.Models.CreditCards;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    public class BuyGiftCardBlessingGuiService : BaseGuiService
    
    {
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();
        public PreBuyGiftCardViewModel ViewModel;
        WeldaNia.Common.Transactions.Transaction transaction;
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            PreBuyGiftCardViewModel preBuyGiftCardViewModel = new PreBuyGiftCardViewModel();
            // A caller-set ViewModel is handed back as the same instance, so edits made on the
            // previous screen are kept.
            if (ViewModel != null) preBuyGiftCardViewModel = ViewModel;
            return preBuyGiftCardViewModel;
        }

        /// <summary>
        /// Fills the share card from the chain and the pending benefit, so retailChain and
        /// PendingBenefits must both be non-null. The title is the localized prefix, a space and
        /// the chain name. The description is "To, FreeText". The same instance it was given is
        /// changed, marked to show sharing and returned.
        /// </summary>
        public PreBuyGiftCardViewModel InitializeFacebookModel(PreBuyGiftCardViewModel preBuyGiftCardViewModel)
        { 
            preBuyGiftCardViewModel.Facebook = new FacebookModel();
            preBuyGiftCardViewModel.Facebook.Title = $"{PreBuyGiftCardViewModel.FacebookTitleGiftCard.DisplayValue} {preBuyGiftCardViewModel.retailChain.ChainName}";
            preBuyGiftCardViewModel.Facebook.Discription = $"{preBuyGiftCardViewModel.PendingBenefits.To}, {preBuyGiftCardViewModel.PendingBenefits.FreeText}";
            preBuyGiftCardViewModel.Facebook.ButtonName = PreBuyGiftCardViewModel.FacebookButton.DisplayValue;
            preBuyGiftCardViewModel.Facebook.ImageUrl = preBuyGiftCardViewModel.retailChain.PrePaidCardBenefitLogo;
            preBuyGiftCardViewModel.Facebook.LinkDownloadApp = Global.LinkDownloadApp;
            preBuyGiftCardViewModel.ShowShareFacebok = true;
            return preBuyGiftCardViewModel;
        }

        /// <summary>
        /// This is passed as successAction to the payment screen. It ignores its argument and only
        /// opens and refreshes the wallet gift-card list.
        /// </summary>
        public async void BuyGiftCardSucceeded(WebPaymantViewModel viewModel)
        {
            WalletGiftCardsGuiService walletGiftCardsService = new WalletGiftCardsGuiService();
            walletGiftCardsService.ShowAndRefreshGiftCards();
        }

        public async void UpdateBenefitsGiftCard(MobileUserPendingBenefitsModel pendingBenefit)
        {
            // Both a false result from the update and an exception end in Failed().
            OnStart();
            try
            {
                if (await PendingBenefitsService.UpdatePendingBenefit(Global.ApiAddress, pendingBenefit))
                {
                    AlertDialog.Current.Succeeded($"{PreBuyGiftCardViewModel.GiftMovedTo.DisplayValue} {pendingBenefit.To}", 3000);
                    // The success message lasts 3000 ms and the move to the gift-card list is
                    // deferred by the same 3000 ms, so the list opens as the message ends.
                    await AppShell.Delay(() =>
                    {
                        WalletGiftCardsGuiService walletGiftCardsService = new WalletGiftCardsGuiService();
                        walletGiftCardsService.ShowAndRefreshGiftCards();
                    }, 3000);
                }
                else { Failed(); }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
        }

        /// <summary>
        /// This is passed as verifyAction alongside transactionGiftCardModel. The cast throws
        /// InvalidCastException if it is given any other TransactionModel type.
        /// </summary>
        public async Task<BrideRiaTransactionResult> VerifyPayment(TransactionModel transactionModel)
        {
            GiftCardTransactionModel transactionGiftCardModel = (GiftCardTransactionModel)transactionModel;
            BrideRiaTransactionResult transactionResponse = await BuyGiftCardService.CloseGiftCardTransaction(Global.ApiAddress, transactionGiftCardModel);
            // A null result is returned as it is. The two gift-card error statuses get a localized
            // StatusError, and any other status passes through unchanged.
            if (transactionResponse != null)
            {
                if (transactionResponse.Status == BrideRiaTransactionResultEnum.GiftCardValidationError)
                {
                    transactionResponse.StatusError = new LocaleString("GiftCardValidationError").DisplayValue;
                }
                else if (transactionResponse.Status == BrideRiaTransactionResultEnum.GiftCardTransactionError)
                {
                    transactionResponse.StatusError = new LocaleString("GiftCardTransactionError").DisplayValue;
                }
            }
            return transactionResponse;
        }

        public async void OpenMobileCrossPayPurchaseTransaction(PreBuyGiftCardViewModel buygiftCardViewModel)
        {
            OnStart();
            try
            {
                TransactionModel transactionModel = await PaymentManager.InitializeTransactionModel(buygiftCardViewModel.retailChain.ChainCode);
                // The chain's generic transaction model is copied into the gift-card subtype
                // through a JSON round trip, because a base instance cannot be cast down. Only
                // properties that serialize under matching names carry over.
                GiftCardTransactionModel transactionGiftCardModel = JsonConvert.DeserializeObject<GiftCardTransactionModel>(JsonConvert.SerializeObject(transactionModel));
                // This is a benefit only when PendingBenefits, its Receiver and a non-empty
                // CellularNumber are all present. For example, a Receiver whose CellularNumber is
                // empty makes it a plain purchase with no share data.
                transactionGiftCardModel.IsBenefits = (buygiftCardViewModel.PendingBenefits != null && buygiftCardViewModel.PendingBenefits.Receiver != null)  && (!string.IsNullOrEmpty(buygiftCardViewModel.PendingBenefits.Receiver.CellularNumber));
                if (transactionGiftCardModel.IsBenefits)
                {
                    buygiftCardViewModel = InitializeFacebookModel(buygiftCardViewModel);
                    // Only the receiver's cellular number, To and FreeText are sent, in new model
                    // objects built here instead of the view model's own.
                    BrideRiaUser receiver = new BrideRiaUser() { CellularNumber = buygiftCardViewModel.PendingBenefits.Receiver.CellularNumber };
                    transactionGiftCardModel.PendingBenefits = new MobileUserPendingBenefitsModel() { FreeText = buygiftCardViewModel.PendingBenefits.FreeText, To = buygiftCardViewModel.PendingBenefits.To, Receiver = receiver };
                }
                // The amount the user entered becomes the sum left to pay for the opened
                // transaction.
                transactionGiftCardModel.LeftToPay = buygiftCardViewModel.amount;
                BrideRiaTransactionResult calculatedTransactionSale = new BrideRiaTransactionResult();
                // This overwrites the placeholder result. A null return would throw at IsSuccess
                // and end in the catch's Failed().
                calculatedTransactionSale = await GiftCardsService.OpenMobileCrossPayPurchaseTransaction(Global.ApiAddress, transactionGiftCardModel);
                if (calculatedTransactionSale.IsSuccess)
                {
                    buygiftCardViewModel.Transaction = calculatedTransactionSale.RegisterCalculatedOrderResponse.Transaction;
                    // The server-calculated transaction is kept, but its LeftToPay is set back to
                    // the user's amount before it is shown for payment.
                    buygiftCardViewModel.Transaction.LeftToPay = buygiftCardViewModel.amount;
                    // The share option follows IsBenefits, so a plain purchase hides it even if it
                    // was set earlier.
                    buygiftCardViewModel.ShowShareFacebok = transactionGiftCardModel.IsBenefits;
                    PaymentManager.ShowPreWebPaymant
                        (
                        transactionModel: transactionGiftCardModel,
                        transaction: buygiftCardViewModel.Transaction,
                        prePaymantDescription: PreBuyGiftCardViewModel.BuyGiftCard,
                        cost: PreBuyGiftCardViewModel.Cost,
                        prePaymantImagePath: buygiftCardViewModel.retailChain.PriPaidUrlAddress,
                        successTitle: PreBuyGiftCardViewModel.PurchaseSuccessGiftCard,
                        failedTitle: PreBuyGiftCardViewModel.PurchaseFaildGiftCard,
                        chainCode: buygiftCardViewModel.retailChain.ChainCode,
                        title: PreBuyGiftCardViewModel.BuyGiftCard,
                        parentViewModel: buygiftCardViewModel,
                        verifyAction: VerifyPayment,
                        successAction: BuyGiftCardSucceeded,
                        showFacebook: buygiftCardViewModel.ShowShareFacebok,
                        facebookModel: buygiftCardViewModel.Facebook
                        );
                }
                else
                {
                    string error = "";
                    // A status other than these two keeps the error text as initialized above.
                    if (calculatedTransactionSale.Status == BrideRiaTransactionResultEnum.CalculateTransactionError)
                    {
                        error = new LocaleString("CalculateTransactionError").DisplayValue;
                    }
                    else if (calculatedTransactionSale.Status == BrideRiaTransactionResultEnum.DuplicateThirdPartyPaymentError)
                    {
                        error = new LocaleString("DuplicateThirdPartyPaymentError").DisplayValue;
                    }
                    Log.Current.LogError(error);
                    AlertDialog.Current.Failed(error, 5000);
                    // The method does not complete until the 5000 ms alert has run out.
                    await Task.Delay(5000);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
        }
        /// <summary>
        /// Requires PendingBenefits.Receiver to be set. A null name from the lookup shows the
        /// not-registered text. Otherwise the text is the send-to prefix followed by the name, for
        /// example the prefix plus " Dana".
        /// </summary>
        public async void IfReceiverExists(PreBuyGiftCardViewModel viewModel)
        {
            OnStart();
            try
            {
                string name = await MobileUserService.MobileUserNameByCellularNumber(Global.ApiAddress, viewModel.PendingBenefits.Receiver.CellularNumber);
                // The progress from OnStart is hidden before the confirmation alert appears.
                AlertDialog.Current.HideProgress();
                string text = PreBuyGiftCardViewModel.TheRecipientNotRegistered.DisplayValue;
                if (name != null) text = $"{PreBuyGiftCardViewModel.GiftCardSendTo.DisplayValue} {name}";
                // The supplied action opens the blessing view with this same view model, and the
                // other action argument is null.
                AlertDialog.Current.ShowAlert
                    (
                        PreBuyGiftCardViewModel.SendGift.DisplayValue,
                        text,
                        PreBuyGiftCardViewModel.Continue.DisplayValue,
                        PreBuyGiftCardViewModel.Cancel.DisplayValue,
                        () => { ShowBlessingView(viewModel); },
                        null,
                        false
                       );


            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed();
            }
        }

        /// <summary>
        /// A new service owns the view model, so its PrepareViewModel hands back this exact
        /// instance. Sharing is forced on for the object before it navigates to the
        /// "BuyGiftCardBlessing" route.
        /// </summary>
        private static void ShowBlessingView(PreBuyGiftCardViewModel viewModel)
        {
            BuyGiftCardBlessingGuiService buyGiftCardBlessingGuiService = new BuyGiftCardBlessingGuiService();
            buyGiftCardBlessingGuiService.ViewModel = viewModel;
            buyGiftCardBlessingGuiService.ViewModel.ShowShareFacebok = true;
            AppShell.Navigate(buyGiftCardBlessingGuiService, "BuyGiftCardBlessing");
        }
    }
}
