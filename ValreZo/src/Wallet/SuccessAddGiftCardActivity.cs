/*
 * Shows the confirmation screen after a gift card is added. It loads a WalletGiftCardsViewModel
 * from the intent to show the retail chain logo, and labels the wallet tabs and the view button
 * from static view model texts. Every tab and the view button call NavigateToWallet behind
 * AppCache.IfLogin, while the back bar button calls it directly. NavigateToWallet unwinds to
 * MainActivity if needed and then selects a pager page by key.
 */
using Android.App;
using Android.Widget;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Android.OS;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.ViewModels.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Common.Globals;
using GuiServices = Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.Wallet
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SuccessAddGiftCardActivity : ValreZo.Main.MainNavigationActivity
    {

        private Button viewGiftCard;
        /// <summary>
        /// Loaded from the intent in OnCreate; only RetailChain.Logo is read, and only when it is
        /// not null.
        /// </summary>
        public WalletGiftCardsViewModel viewModel;

        private ImageView retailChainsImage;
        private TextView successDetails;

        private TextView walletClubPointsText;
        private TextView walletSalesCouponsText;
        private TextView walletGiftCardsText;
        private RelativeLayout walletClubPointsRelative;
        private RelativeLayout walletSalesCouponsRelative;
        private RelativeLayout walletGiftCardsRelative;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (GuiServices.AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.successaddgiftcard_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.successaddgiftcard);
            }
            retailChainsImage = FindViewById<ImageView>(Resource.Id.retailChainsImage);
            viewGiftCard = FindViewById<Button>(Resource.Id.viewGiftCard);
            successDetails = FindViewById<TextView>(Resource.Id.successDetails);

            walletGiftCardsText = FindViewById<TextView>(Resource.Id.walletGiftCardsText);
            walletClubPointsText = FindViewById<TextView>(Resource.Id.walletClubPointsText);
            walletSalesCouponsText = FindViewById<TextView>(Resource.Id.walletSalesCouponsText);

            walletGiftCardsRelative = FindViewById<RelativeLayout>(Resource.Id.walletGiftCardsRelative);
            walletClubPointsRelative = FindViewById<RelativeLayout>(Resource.Id.walletClubPointsRelative);
            walletSalesCouponsRelative = FindViewById<RelativeLayout>(Resource.Id.walletSalesCouponsRelative);
            SafeExecute.Action(() =>
            {
                viewModel = (WalletGiftCardsViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(AddGiftCardViewModel.AddGiftCardSuccess.DisplayValue, false);
                walletGiftCardsText.Text = WalletGiftCardsViewModel.WalletGiftCardsText.DisplayValue;
                walletClubPointsText.Text = WalletGiftCardsViewModel.WalletClubPointsText.DisplayValue;
                walletSalesCouponsText.Text = WalletGiftCardsViewModel.WalletSalesCouponsText.DisplayValue;
                successDetails.Text = WalletGiftCardsViewModel.AnotherCardSuccessfully.DisplayValue;
                viewGiftCard.Text = WalletGiftCardsViewModel.ViewGiftCard.DisplayValue;

                // Back always returns to the gift cards page, with no login check.
                SetStartBarButton(BACK_IMAGE, backAction);

                // Listeners are added only when none exist, so running this setup again adds no
                // duplicate handlers.
                if (!walletClubPointsRelative.HasOnClickListeners)
                {
                    walletClubPointsRelative.Click += (o, i) =>
                    {
                        // IfLogin wraps navigation, so the page switch happens only through that
                        // check.
                        BrideRia.Common.Globals.AppCache.IfLogin(() =>
                        {
                            NavigateToWallet("WalletClubPointsText");
                        });
                    };
                }
                if (!walletSalesCouponsRelative.HasOnClickListeners)
                {
                    walletSalesCouponsRelative.Click += (o, i) =>
                    {
                        BrideRia.Common.Globals.AppCache.IfLogin(() =>
                        {
                            NavigateToWallet("WalletSalesCouponsText");
                        });
                    };
                }
                if (!walletGiftCardsRelative.HasOnClickListeners)
                {
                    walletGiftCardsRelative.Click += (o, i) =>
                    {
                        BrideRia.Common.Globals.AppCache.IfLogin(() =>
                        {
                            NavigateToWallet("WalletGiftCardsText");
                        });
                    };
                }

                // Goes to the same gift cards page as the gift cards tab.
                if (!viewGiftCard.HasOnClickListeners)
                {
                    viewGiftCard.Click += (o, i) =>
                    {
                        BrideRia.Common.Globals.AppCache.IfLogin(() =>
                        {
                            NavigateToWallet("WalletGiftCardsText");
                        });
                    };
                }
                if (viewModel != null)
                {
                    // Loads the retail chain logo into retailChainsImage; skipped when the intent
                    // held no view model.
                    new Com.Androidquery.AQuery(retailChainsImage).Id(Resource.Id.retailChainsImage).Image(viewModel.RetailChain.Logo, true, true, 300, 0);

                }
            });
        }
        public void backAction()
        {
            NavigateToWallet("WalletGiftCardsText");
        }
        /// <summary>
        /// Page keys match the names used in Page attributes, such as "WalletCreditCardsText" on
        /// WalletCreditCardsFragment.
        /// </summary>
        public async void NavigateToWallet(string pageKey)
        {
            await SafeExecute.Execute(async () =>
            {
                // When the current view is not MainActivity, it goes back to "MainMenu" and waits
                // until MainActivity is current, passing a 10000 limit to WaitUntil. The cast
                // after this block assumes that wait succeeded.
                if (GuiServices.AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)) == false)
                {
                    GuiServices.AppShell.BackToView(GuiServices.AppShell.Current.GetCurrrentView(), "MainMenu", true);
                    await GuiServices.AppShell.WaitUntil(() => GuiServices.AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)), 10000);

                }
                ((MainActivity)GuiServices.AppShell.Current.GetCurrrentView()).Pager.SetCurrentPage(pageKey);
            });
        }
    }
}
