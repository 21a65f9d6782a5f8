/*
 * Runs the join-a-club screen: it loads which customer-card fields to show, opens a membership
 * transaction on the server, sends the customer details the user edits, and then hands off to the
 * web payment flow and refreshes the clubs list. PrepareTransaction is the entry point. It fills
 * the view model's field list through PreperePosCustomer and then calls
 * OpenMobileClubMemberTransaction. On success, that method navigates to a new instance of this
 * service whose ViewModel field holds the same view model, so state passes between screens through
 * one shared AddClubDetailsViewModel. UpdatePOSCustomerDetailsOnTransaction sends the edits
 * together with the InitialPOSCustomerDetails snapshot, then opens the pre-payment view, whose
 * callbacks are VerifyPayment and AddClubSucceeded.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.Globals.Payment;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.POSCustomers;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;
using Newtonsoft.Json;
using WeldaNia.Common.POSCustomers;
using System;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
    public class AddClubDetailsGuiService : BaseGuiService
    {
        /// <summary>
        /// Set only by the navigation in OpenMobileClubMemberTransaction, so the instance created
        /// for the "AddClubDetails" screen reuses the view model that was filled before navigating.
        /// </summary>
        public AddClubDetailsViewModel ViewModel;

        /// <summary>
        /// Resolved from the app shell on each access rather than stored, so it reflects whichever
        /// view is current at the time it is read.
        /// </summary>
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();

        public string Id { get; set; }

        public string BackgroundPath { get; set; }

        public string ClubName { get; set; }

        /// <summary>
        /// Returns the view model handed over through ViewModel, or a new empty one when none was
        /// set; nothing is awaited, so the task completes at once.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            AddClubDetailsViewModel addClubDetailsViewModel = new AddClubDetailsViewModel();
            if (ViewModel != null)
            {
                addClubDetailsViewModel = ViewModel;
            }
            return addClubDetailsViewModel;
        }

        /// <summary>
        /// The order matters: the field list and genders are filled on the view model before
        /// navigation, because the next screen reads them from that same object. PreperePosCustomer
        /// logs and swallows a failed card-details request, so the transaction is still opened with
        /// the default field list.
        /// </summary>
        public async void PrepareTransaction(AddClubDetailsViewModel viewModel)
        {
            OnStart();
            try
            {
                await PreperePosCustomer(viewModel);
                OpenMobileClubMemberTransaction(viewModel);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed(null);
            }
        }

        /// <summary>
        /// Builds the membership request from the transaction model PaymentManager prepares for the
        /// club's chain, posts it, and on success moves to the details screen; on a failed status
        /// it shows a message and stays put.
        /// </summary>
        public async void OpenMobileClubMemberTransaction(AddClubDetailsViewModel viewModel)
        {
            OnStart();
            try
            {
                // The serialize-then-deserialize round trip copies every same-named property of
                // the returned model into a new ClubMemberShipTransactionModel; the club-specific
                // properties are filled in just below.
                ClubMemberShipTransactionModel clubMemberShipTransactionModel = JsonConvert.DeserializeObject<ClubMemberShipTransactionModel>(JsonConvert.SerializeObject(await PaymentManager.InitializeTransactionModel(viewModel.Club.ChainCode)));
                clubMemberShipTransactionModel.ClubCode = viewModel.Club.ClubCode;
                clubMemberShipTransactionModel.ClubMemberShipTransactionType = viewModel.ClubMemberShipTransactionType;
                // This instance is replaced by the awaited result; a null result throws on
                // IsSuccess and is handled by the catch below.
                var openMobileClubMemberTransactionResult = new BrideRiaTransactionResult();
                openMobileClubMemberTransactionResult = await AddClubService.OpenMobileClubMemberTransaction(Global.ApiAddress, clubMemberShipTransactionModel);
                if (openMobileClubMemberTransactionResult.IsSuccess)
                {
                    viewModel.Transaction = openMobileClubMemberTransactionResult.RegisterCalculatedOrderResponse.Transaction;
                    // Keeps a copy of the customer details as they came from the server, so
                    // UpdatePOSCustomerDetailsOnTransaction can send the original values together
                    // with the edited ones.
                    viewModel.InitialPOSCustomerDetails = CloneObjectHelper.CloneObject(viewModel.Transaction.POSCustomerDetails);
                    AppShell.Navigate(new AddClubDetailsGuiService
                    {
                        ViewModel = viewModel
                    }, "AddClubDetails");
                }
                else
                {
                    // Only the two statuses below pick a localized message; any other status
                    // leaves the message unchanged before it is logged and shown.
                    string failedMessage = "";
                    switch (openMobileClubMemberTransactionResult.Status)
                    {
                        case BrideRiaTransactionResultEnum.CalculateTransactionFailed:
                            failedMessage = new LocaleString("CalculateTransactionError").DisplayValue;
                            break;
                        case BrideRiaTransactionResultEnum.DuplicateCampaignError:
                            failedMessage = new LocaleString("DuplicateThirdPartyPaymentError").DisplayValue;
                            break;
                        default:
                            break;
                    }
                    Log.Current.LogError(failedMessage);
                    AlertDialog.Current.Failed(failedMessage, 5000);
                    // The dialog is given 5000 ms and the method waits the same time before
                    // returning; there is no retry or navigation on this path.
                    await Task.Delay(5000);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                Failed(null);
            }
        }
        /// <summary>
        /// Starts from the 32 default fields (ids 0–31) and overlays the chain's server settings by
        /// matching FieldId. Server entries with no matching id are ignored, and default entries
        /// that the server does not mention keep their defaults. FieldTitle is never taken from the
        /// server. If the request or the loop throws, the error is only logged and the defaults
        /// stay; any genders already assigned are kept.
        /// </summary>
        private async Task PreperePosCustomer(AddClubDetailsViewModel viewModel)
        {
            viewModel.POSCustomerCards = InitializeCustomerCards();
            try
            {
                POSCustomerCardDetails getPOSCustomerCardDetailsResult = await AddClubService.GetPOSCustomerCardDetails(Global.ApiAddress, viewModel.Club.ChainCode);
                viewModel.genders = getPOSCustomerCardDetailsResult.Genders;
                foreach (POSCustomerCardFieldsDetails posCustomerCardFieldsDetails in getPOSCustomerCardDetailsResult.PosCustomerCardFieldsDetails)
                {
                    foreach (POSCustomerCardFieldsDetails item in viewModel.POSCustomerCards)
                    {
                        // item and posCustomerCard are the same reference, so the copies below
                        // change the entry held in viewModel.POSCustomerCards.
                        POSCustomerCardFieldsDetails posCustomerCard = item;
                        if (posCustomerCard.FieldId == posCustomerCardFieldsDetails.FieldId)
                        {
                            item.FieldId = posCustomerCardFieldsDetails.FieldId;
                            item.ShowField = posCustomerCardFieldsDetails.ShowField;
                            item.RequiredField = posCustomerCardFieldsDetails.RequiredField;
                            item.MinimumCharacters = posCustomerCardFieldsDetails.MinimumCharacters;
                            item.OrderField = posCustomerCardFieldsDetails.OrderField;
                            // The field with id 20 is forced hidden and optional after the server
                            // values are copied, so the server cannot enable it.
                            if (posCustomerCard.FieldId == 20)
                            {
                                item.ShowField = false;
                                item.RequiredField = false;
                                break;
                            }
                            // Stops at the first matching entry; the ids in the default list are
                            // unique, so there is at most one match.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
            // Runs after the try, so hints are appended even when the request failed: one hint per
            // field, hidden ones included, in list order.
            foreach (POSCustomerCardFieldsDetails cardField in viewModel.POSCustomerCards)
            {
                viewModel.HintPosCustomer.Add(new LocaleString(cardField.FieldTitle).DisplayValue);
            }
        }

        /// <summary>
        /// Default field settings in id order 0–31, so list index equals FieldId. Shown by default:
        /// 0, 1, 2, 6 and 12. Required: 0, 1, 2 and 6 (12 is shown but optional). MinimumCharacters
        /// is 0 for every entry, and titles are localized when the list is built.
        /// </summary>
        private static System.Collections.Generic.List<POSCustomerCardFieldsDetails> InitializeCustomerCards()
        {
            var initializedPOSCustomerCardFieldsDetails = new System.Collections.Generic.List<POSCustomerCardFieldsDetails>();
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(0, new LocaleString("").DisplayValue, showFiled: true, requiredField: true));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(1, new LocaleString("FirstName").DisplayValue, showFiled: true, requiredField: true));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(2, new LocaleString("LastName").DisplayValue, showFiled: true, requiredField: true));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(3, new LocaleString("UserIdHint").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(4, new LocaleString("Gender").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(5, new LocaleString("Phone").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(6, new LocaleString("CellularPhone").DisplayValue, showFiled: true, requiredField: true));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(7, new LocaleString("Address").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(8, new LocaleString("HouseNumber").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(9, new LocaleString("Apartment").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(10, new LocaleString("City").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(11, new LocaleString("PostalCode").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(12, new LocaleString("Email").DisplayValue, showFiled: true, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(13, new LocaleString("DateBirth").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(14, new LocaleString("Characteristic").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(15, new LocaleString("MyStore").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(16, new LocaleString("MailingPermit").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(17, new LocaleString("ConfirmationSms").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(18, new LocaleString("ConfirmationEmail").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(19, new LocaleString("ConfirmationMail").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(20, new LocaleString("CellularClub").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(21, new LocaleString("ParentCustomer").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(22, new LocaleString("FreeText1").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(23, new LocaleString("FreeText2").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(24, new LocaleString("FreeText3").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(25, new LocaleString("DateAdded").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(26, new LocaleString("UpdatedInformationTime").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(27, new LocaleString("Characteristic2").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(28, new LocaleString("Characteristic3").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(29, new LocaleString("Characteristic4").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(30, new LocaleString("Characteristic5").DisplayValue, showFiled: false, requiredField: false));
            initializedPOSCustomerCardFieldsDetails.Add(new POSCustomerCardFieldsDetails().Create(31, new LocaleString("ConfirmationProximity").DisplayValue, showFiled: false, requiredField: false));
            return initializedPOSCustomerCardFieldsDetails;
        }

        /// <summary>
        /// Passed to the payment flow as its success callback. It returns to "MainMenu", waits 1000
        /// ms, then reads the view that is current at that point, casts it to IPagerViewContainer
        /// and takes the view of the pager's current page. That page is refreshed for the paid club
        /// when the payment view model carries a transaction.
        /// </summary>
        public async void AddClubSucceeded(WebPaymantViewModel viewModel)
        {
            await SafeExecute.Execute(async () =>
            {

                AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", true);
                await Task.Delay(1000);
                var currentScreen = (IPagerViewContainer)AppShell.Current.GetCurrrentView();
                // The pager's current page index is used to pick the page whose view is handed to
                // RefreshClubs.
                var currentPage = currentScreen.GetPager().Pages[currentScreen.GetPager().PagerView.GetCurrentPage()].View;

                if (viewModel?.Transaction != null)
                {
                    var chainCode = viewModel.ChainCode;
                    var clubCode = viewModel.Transaction.ClubCode;
                    new ClubsGuiService().RefreshClubs(currentPage, true, false, chainCode, clubCode);
                }
                else
                {
                    // Without a transaction, the chain and club codes are passed as null.
                    new ClubsGuiService().RefreshClubs(currentPage, true, false, null, null);
                }
            });
        }
        /// <summary>
        /// Passed to the payment flow as its verification callback; it closes the transaction on
        /// the server, and any exception from AddClubService reaches the payment flow.
        /// </summary>
        public async Task<BrideRiaTransactionResult> VerifyPayment(TransactionModel transactionModel)
        {
            return await AddClubService.CloseMobileTransaction(Global.ApiAddress, transactionModel);
        }
        public void ShowPrePaymant(AddClubDetailsViewModel viewModel)
        {
            // Pairs a new empty TransactionModel with the current transaction, the shared texts
            // from AddClubDetailsViewModel, the club's logo and chain code, this view model, and
            // the two callbacks above.
            PaymentManager.ShowPreWebPaymant(new TransactionModel(), viewModel.Transaction, AddClubDetailsViewModel.JoinSuccess, AddClubDetailsViewModel.Cost, viewModel.Club.ClubLogo, AddClubDetailsViewModel.PurchaseSuccess, AddClubDetailsViewModel.PurchaseFaild, viewModel.Club.ChainCode, AddClubDetailsViewModel.AddClubTitle, viewModel, VerifyPayment, AddClubSucceeded, false, null, null);
        }

        /// <summary>
        /// Sends the current transaction with the original snapshot, hides progress whatever the
        /// outcome, and on success refreshes both the transaction and the snapshot before opening
        /// the pre-payment view.
        /// </summary>
        public async void UpdatePOSCustomerDetailsOnTransaction(AddClubDetailsViewModel viewModel)
        {
            OnStart();
            var result = new BrideRiaTransactionResult();
            var transactionModel = new UpdatePOSCustomerDetailsModel
            {
                TransactionModel = new TransactionModel
                {
                    Transaction = viewModel.Transaction,
                    ChainCode = viewModel.Club.ChainCode
                },
                InitialPOSCustomerDetails = viewModel.InitialPOSCustomerDetails
            };
            // An exception is only logged; result then keeps the instance created above, and the
            // branch below decides on its IsSuccess.
            try
            {
                result = await AddClubService.UpdatePOSCustomerDetailsOnTransaction(Global.ApiAddress, transactionModel);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
            AlertDialog.Current.HideProgress();
            if (result.IsSuccess)
            {
                viewModel.Transaction = result.RegisterCalculatedOrderResponse.Transaction;
                // Re-snapshotting from the returned transaction means a later update is compared
                // against what the server now holds, not against the first snapshot.
                viewModel.InitialPOSCustomerDetails = CloneObjectHelper.CloneObject(viewModel.Transaction.POSCustomerDetails);

                ShowPrePaymant(viewModel);
            }
            else
            {
                Failed(null);
            }
        }
    }
}
