/*
 * Shows the wallet's club-points tab. It inflates the LTR or RTL layout, fills the four wallet tab
 * labels from static view-model texts, wires each tab to switch the main pager to that tab's page
 * key, and binds a WalletPointsClubAdapter to the list. SetViewModel must run before Refresh for
 * the list to be filled. OnCreateView ends by calling Refresh, and Configure skips binding while
 * the view model is null, so the no-result text stays visible through the list's EmptyView.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using ValreZo.Fragment;
using Jalnerio.aNative.Core.Android.Ext;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System;

namespace ValreZo.Wallet
{
    /// <summary>
    /// This key is the string the wallet tab handlers pass to SetCurrentPage to bring up this page.
    /// </summary>
    [PageAttribute(key: "WalletClubPointsText")]
    public class WalletClubPointsActivity : BaseFragment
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
        /// <summary>
        /// Set only through SetViewModel and null until then, which Configure checks before
        /// binding.
        /// </summary>
        private WalletClubPointsViewModel viewModel;
        private WalletPointsClubAdapter walletPointsClubAdapter;
        private View view;
        private BottomToolBar bottomToolBar;
        private TextView emptyList;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (AppShell.RTLDirection)
                view = inflater.Inflate(Resource.Layout.walletClubPoints_RTL, container, false);
            else
                view = inflater.Inflate(Resource.Layout.walletClubPoints, container, false);

            // Every view is looked up before the SafeExecute block, so all of them are assigned
            // when its handlers and Refresh run.
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.MainBottomLayout);
            listView = view.FindViewById<ListView>(Resource.Id.walletListView);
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

            SafeExecute.Action(() =>
            {
                emptyList.Text = WalletSalesCouponsViewModel.NoResult.DisplayValue;
                // With EmptyView set, the ListView shows this no-result text whenever no adapter
                // is bound or the adapter's Count is 0.
                listView.EmptyView = emptyList;
                bottomToolBar.EnableClick();
                bottomToolBar.SetTypeLine(ClassType.WalletGiftCards);

                // Marks this screen's own tab as the selected one in the shared tab strip.
                walletClubPointsRelative.Selected = true;
                walletGiftCardsText.Text = WalletGiftCardsViewModel.WalletGiftCardsText.DisplayValue;
                walletClubPointsText.Text = WalletGiftCardsViewModel.WalletClubPointsText.DisplayValue;
                walletSalesCouponsText.Text = WalletGiftCardsViewModel.WalletSalesCouponsText.DisplayValue;
                walletCreditCardsText.Text = WalletCreditCardsViewModel.WalletCreditCardsTitle.DisplayValue;
                // The HasOnClickListeners checks keep a handler from being added twice to the same
                // view.
                if (!walletClubPointsRelative.HasOnClickListeners)
                {
                    // Each tab handler casts the host Activity to MainActivity to reach its Pager,
                    // so the cast throws if this fragment is hosted by any other activity.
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
                // Binds the list right away in the same block, so the adapter is built from
                // whatever view model SetViewModel stored before the view was created.
                Refresh();

            });
            return view;
        }

        public override void SetViewModel(BaseViewModel viewModel)
        {
            // The cast throws for any other BaseViewModel type, so this page must be given a
            // WalletClubPointsViewModel.
            this.viewModel = (WalletClubPointsViewModel)viewModel;
        }
        /*************************
        Summary: Refreshing the page.
        Arguments: Null.
        Returns: Null.
        **************************/
        public override void Refresh()
        {
            // Configure runs first to rebind the list. The indicator call sits outside SafeExecute
            // and needs bottomToolBar, which only OnCreateView assigns, so Refresh must not run
            // before the view exists.
            Configure();
            bottomToolBar.SetNewMessagesIndicator();
        }
        private void Configure()
        {
            SafeExecute.Action(() =>
            {
                if (viewModel != null)
                {
                    // A new adapter is created on every refresh, and its constructor recomputes
                    // the points list from the view model; the old adapter is not updated.
                    walletPointsClubAdapter = new WalletPointsClubAdapter(Activity, viewModel);
                    listView.Adapter = walletPointsClubAdapter;
                }
            });
        }
    }
}
