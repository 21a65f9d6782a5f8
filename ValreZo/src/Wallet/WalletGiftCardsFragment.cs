/*
 * Shows the wallet's gift-cards tab. It inflates the LTR or RTL layout, labels the four wallet
 * tabs and the add and buy buttons from static view-model texts, and wires each tab to switch the
 * main pager by page key. Refresh sorts the view model's Cards list in place, invalid cards first
 * and higher balances first within each group, then binds a new WalletCardsAdapter that reads that
 * same list by index. The sort must therefore happen before the adapter is bound. Both buttons
 * open AddGiftCardBranchesActivity: the add button passes a WalletGiftCardsViewModel with isExist
 * set, while the buy button goes through AppCache.IfLogin with a service built without setting
 * ViewModel.
 */
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.AddGiftCard;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Services.PendingBenefits;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using ValreZo.Fragment;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.aNative.Core.Android.Ext;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System;
using BrideRia.Common.Services.Settings;
using BrideRia.Models.CrosPay;

namespace ValreZo.Wallet
{
    /// <summary>
    /// This key is the string the wallet tab handlers pass to SetCurrentPage to bring up this page.
    /// </summary>
    [PageAttribute(key: "WalletGiftCardsText")]
    public class WalletGiftCardsFragment : BaseFragment
    {
        private ListView listView;
        private TextView walletClubPointsText;
        private TextView walletSalesCouponsText;
        private TextView walletGiftCardsText;
        private TextView walletCreditCardsText;
        private RelativeLayout walletClubPointsRelative;
        private RelativeLayout walletSalesCouponsRelative;
        private RelativeLayout walletGiftCardsRelative;
        private RelativeLayout walletCreditCardsRelative;
        private LinearLayout horizontalScrollView;
        private WalletGiftCardsViewModel viewModel;
        /// <summary>
        /// Replaced by a new adapter on each Configure.
        /// </summary>
        private WalletCardsAdapter walletGiftCardsAdapter;
        private View view;
        private BottomToolBar bottomToolBar;
        private TextView addGiftCard;
        private TextView buyGiftCard;
        private TextView emptyList;


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // As elsewhere in these screens, RTLDirection true selects the _RTL layout.
            if (AppShell.RTLDirection)
                view = inflater.Inflate(Resource.Layout.walletGiftCards_RTL, container, false);
            else
                view = inflater.Inflate(Resource.Layout.walletGiftCards, container, false);

            listView = view.FindViewById<ListView>(Resource.Id.walletGiftCardsListView);
            walletGiftCardsText = view.FindViewById<TextView>(Resource.Id.walletGiftCardsText);
            walletClubPointsText = view.FindViewById<TextView>(Resource.Id.walletClubPointsText);
            walletSalesCouponsText = view.FindViewById<TextView>(Resource.Id.walletSalesCouponsText);
            walletCreditCardsText = view.FindViewById<TextView>(Resource.Id.walletCreditCardsText);
            walletGiftCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletGiftCardsRelative);
            walletClubPointsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletClubPointsRelative);
            walletSalesCouponsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletSalesCouponsRelative);
            walletCreditCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletCreditCardsRelative);
            horizontalScrollView = view.FindViewById<LinearLayout>(Resource.Id.horizontalScrollView);
            emptyList = view.FindViewById<TextView>(Resource.Id.text_NoResult);
            // Marks the gift-cards tab as selected in the shared tab strip.
            walletGiftCardsRelative.Selected = true;
            addGiftCard = view.FindViewById<TextView>(Resource.Id.walletAddGiftCard);
            buyGiftCard = view.FindViewById<TextView>(Resource.Id.walletBuyGiftCard);
            walletGiftCardsText.Text = WalletGiftCardsViewModel.WalletGiftCardsText.DisplayValue;
            walletClubPointsText.Text = WalletGiftCardsViewModel.WalletClubPointsText.DisplayValue;
            walletSalesCouponsText.Text = WalletGiftCardsViewModel.WalletSalesCouponsText.DisplayValue;
            walletCreditCardsText.Text = WalletCreditCardsViewModel.WalletCreditCardsTitle.DisplayValue;
            buyGiftCard.Text = AddGiftCardViewModel.BuyNewGiftCard.DisplayValue;
            addGiftCard.Text = AddGiftCardViewModel.AddGiftCardTitle.DisplayValue;
            // bottomToolBar is assigned here and used by Refresh, so Refresh must not run before
            // OnCreateView.
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.MainBottomLayout);

            // Unlike the club-points screen, this OnCreateView does not call Refresh. The list has
            // no adapter and shows the no-result text until Refresh is called.
            SafeExecute.Action(() =>
            {
                emptyList.Text = WalletSalesCouponsViewModel.NoResult.DisplayValue;
                // With EmptyView set, the ListView shows this text whenever no adapter is bound or
                // its Count is 0.
                listView.EmptyView = emptyList;

                bottomToolBar.EnableClick();
                bottomToolBar.SetTypeLine(ClassType.WalletGiftCards);
                if (!walletClubPointsRelative.HasOnClickListeners)
                {
                    // Each tab handler casts the host Activity to MainActivity to reach its Pager
                    // and switches to the page whose PageAttribute key matches the string. The
                    // HasOnClickListeners checks keep handlers from being added twice to the same
                    // view.
                    walletClubPointsRelative.Click += (e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletClubPointsText", false);
                        });
                    };
                }
                if (!walletSalesCouponsRelative.HasOnClickListeners)
                {
                    walletSalesCouponsRelative.Click += (e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletSalesCouponsText", false);
                        });
                    };
                }

                if (!walletGiftCardsRelative.HasOnClickListeners)
                {
                    walletGiftCardsRelative.Click += (e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletGiftCardsText", false);
                        });
                    };
                }

                if (!walletCreditCardsRelative.HasOnClickListeners)
                {
                    walletCreditCardsRelative.Click += (e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletCreditCardsText", false);
                        });
                    };
                }
                if (!buyGiftCard.HasOnClickListeners)
                {
                    buyGiftCard.Click += (e, i) =>
                    {

                        // The navigation is handed to AppCache.IfLogin rather than run directly.
                        // The add button's handler does not go through it.
                        AppCache.IfLogin(() =>
                        {
                            AppShell.Navigate(new AddGiftCardsBranchesGuiService(), typeof(AddGiftCardBranchesActivity).ToString());
                        }, true);
                    };
                }

                if (!addGiftCard.HasOnClickListeners)
                {
                    addGiftCard.Click += AddGiftCardOnClick;

                }
            });

            return view;
        }
        /// <summary>
        /// Opens the same branches screen as the buy button. Instead of this fragment's view model,
        /// it gives the service a fresh WalletGiftCardsViewModel with isExist set to true.
        /// </summary>
        private void AddGiftCardOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                var branchesService = new AddGiftCardsBranchesGuiService { ViewModel = new WalletGiftCardsViewModel { isExist = true } };
                AppShell.Navigate(branchesService, typeof(AddGiftCardBranchesActivity).ToString());
            });
        }
        public override void SetViewModel(BaseViewModel viewModel)
        {
            // The cast throws for any type other than WalletGiftCardsViewModel. Configure does
            // nothing until this has run.
            this.viewModel = (WalletGiftCardsViewModel)viewModel;
        }
        /*************************
        Summary: Refreshing the page.
        Arguments: Null.
        Returns: Null.
        **************************/
        public override void Refresh()
        {
            Configure();
            // This call is outside SafeExecute and needs the toolbar that OnCreateView found.
            bottomToolBar.SetNewMessagesIndicator();

        }
        private void Configure()
        {
            SafeExecute.Action(() =>
            {
                if (viewModel != null)
                {
                    // List.Sort reorders the view model's own list in place. WalletCardsAdapter
                    // reads that same list in GetView and Count, so the adapter built below shows
                    // this order. The sort is not stable, so cards with equal validity and balance
                    // may swap places.
                    viewModel.Cards.Sort(delegate (CrossPayCardData card1, CrossPayCardData card2)
                    {
                        // bool.CompareTo orders false before true, so invalid cards come first.
                        // For equal validity the operands are swapped to sort by balance from high
                        // to low. Example: A valid 50, B valid 120, C invalid 10 sorts as C, B, A.
                        var valid = card1.IsValid.CompareTo(card2.IsValid);
                        if (valid == 0)
                        {
                            return card2.MoneyBalance.CompareTo(card1.MoneyBalance);
                        }
                        return valid;
                    });

                    // A new adapter is built each time, and its constructor also copies the now
                    // sorted cards into its WalletList.
                    walletGiftCardsAdapter = new WalletCardsAdapter(Activity, viewModel);
                    listView.Adapter = walletGiftCardsAdapter;
                }
            });


        }


    }

}
