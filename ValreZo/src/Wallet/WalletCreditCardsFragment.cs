/*
 * Shows the wallet's credit cards page inside MainActivity's pager. OnCreateView inflates the
 * layout by text direction and labels the tab strip. It marks the credit cards tab as selected,
 * routes each tab to its pager page, and wires the edit toggle and the add-card dialog. The list
 * adapter is created in OnCreateView with whatever viewModel holds at that moment. SetViewModel
 * later swaps both the fragment's and the adapter's view model, which means OnCreateView must run
 * before SetViewModel. Refresh shows the edit-mode state and redraws the list.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using System;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Common.Services.Wallet;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using ValreZo.Fragment;
using GuiServices = Jalnerio.aNative.Core.UserInterface.GuiServices;


namespace ValreZo.Wallet
{
    /// <summary>
    /// Registers this fragment under the key that SetCurrentPage("WalletCreditCardsText") selects,
    /// including from its own tab.
    /// </summary>
    [Page("WalletCreditCardsText")]
    public class WalletCreditCardsFragment : BaseFragment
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
        /// Set by SetViewModel. Both the edit toggle and Refresh read isEditMode from it.
        /// </summary>
        private WalletCreditCardsViewModel viewModel;
        private WalletCreditCardsAdapter walletCreditCardsAdapter;
        /// <summary>
        /// Kept from OnCreateView; Refresh treats a null value as "not yet created" and skips its
        /// update.
        /// </summary>
        View view;

        BottomToolBar bottomToolBar;
        TextView editCreditCards;
        TextView addCreditCards;
        TextView emptyList;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (GuiServices.AppShell.RTLDirection)
            {
                view = inflater.Inflate(Resource.Layout.wallet_creditcards_rtl, container, false);
            }
            else
            {
                view = inflater.Inflate(Resource.Layout.wallet_creditcards, container, false);
            }
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.bottomToolbar);
            listView = view.FindViewById<ListView>(Resource.Id.listView);

            walletGiftCardsText = view.FindViewById<TextView>(Resource.Id.walletGiftCardsText);
            walletClubPointsText = view.FindViewById<TextView>(Resource.Id.walletClubPointsText);
            walletSalesCouponsText = view.FindViewById<TextView>(Resource.Id.walletSalesCouponsText);
            walletCreditCardsText = view.FindViewById<TextView>(Resource.Id.walletCreditCardsText);

            walletGiftCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletGiftCardsRelative);
            walletClubPointsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletClubPointsRelative);
            walletSalesCouponsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletSalesCouponsRelative);
            walletCreditCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.walletCreditCardsRelative);
            horizontalScrollView = view.FindViewById<LinearLayout>(Resource.Id.horizontalScrollView);
            emptyList = view.FindViewById<TextView>(Resource.Id.emptyList);

            // Highlights this page's own tab in the strip.
            walletCreditCardsRelative.Selected = true;

            walletGiftCardsText.Text = WalletGiftCardsViewModel.WalletGiftCardsText.DisplayValue;
            walletClubPointsText.Text = WalletGiftCardsViewModel.WalletClubPointsText.DisplayValue;
            walletSalesCouponsText.Text = WalletGiftCardsViewModel.WalletSalesCouponsText.DisplayValue;
            walletCreditCardsText.Text = WalletCreditCardsViewModel.WalletCreditCardsTitle.DisplayValue;
            addCreditCards = view.FindViewById<TextView>(Resource.Id.addCreditCards);
            editCreditCards = view.FindViewById<TextView>(Resource.Id.editCreditCards);
            addCreditCards.Text = WalletCreditCardsViewModel.AddCredit.DisplayValue;
            editCreditCards.Text = WalletCreditCardsViewModel.EditCreditCards.DisplayValue;
            SafeExecute.Action(() =>
            {

                emptyList.Text = WalletSalesCouponsViewModel.NoResult.DisplayValue;
                // The ListView shows emptyList instead of rows when the adapter has no items.
                listView.EmptyView = emptyList;

                bottomToolBar.EnableClick();
                bottomToolBar.SetTypeLine(ClassType.WalletGiftCards);

                // Listeners are attached only once, even if the view is created again with the
                // same widgets.
                if (!editCreditCards.HasOnClickListeners)
                {
                    editCreditCards.Click += (o, i) =>
                    {
                        ChangeEditMode();
                    };
                }
                if (!addCreditCards.HasOnClickListeners)
                {
                    addCreditCards.Click += (o, i) =>
                    {
                        // Opens the add dialog through the service; the list changes only when
                        // Refresh is called.
                        new WalletCreditCardsGuiService().AddCreditCardDialog();
                    };
                }
                if (!walletClubPointsRelative.HasOnClickListeners)
                {
                    // Tab clicks cast the host activity to MainActivity to reach its pager, so
                    // this fragment must be hosted there.
                    walletClubPointsRelative.Click += (o, i) =>
                    {
                        ((MainActivity)Activity).Pager.SetCurrentPage("WalletClubPointsText");
                    };
                }
                if (!walletSalesCouponsRelative.HasOnClickListeners)
                {
                    walletSalesCouponsRelative.Click += (o, i) =>
                    {
                        ((MainActivity)Activity).Pager.SetCurrentPage("WalletSalesCouponsText");
                    };
                }
                if (!walletGiftCardsRelative.HasOnClickListeners)
                {
                    walletGiftCardsRelative.Click += (o, i) =>
                    {
                        ((MainActivity)Activity).Pager.SetCurrentPage("WalletGiftCardsText");
                    };
                }
                if (!walletCreditCardsRelative.HasOnClickListeners)
                {
                    // Selecting this fragment's own key re-selects the current page.
                    walletCreditCardsRelative.Click += (o, i) =>
                    {
                        ((MainActivity)Activity).Pager.SetCurrentPage("WalletCreditCardsText");
                    };
                }
                // Built here with the current viewModel, which SetViewModel replaces later.
                walletCreditCardsAdapter = new WalletCreditCardsAdapter(Activity, viewModel, this);
                listView.Adapter = walletCreditCardsAdapter;
            });

        
            return view;
        }
        public void ChangeEditMode()
        {
            SafeExecute.Action(() =>
            {
                // Flips edit mode, then Refresh relabels the button and redraws the rows.
                viewModel.isEditMode = !viewModel.isEditMode;
                Refresh();
            });
        }

        public override void SetViewModel(BaseViewModel viewModel)
        {
            // Also updates the adapter's view model, which requires the adapter created in
            // OnCreateView.
            this.viewModel = (WalletCreditCardsViewModel)viewModel;
            walletCreditCardsAdapter.viewModel = this.viewModel;
        }

        public override void Refresh()
        {
            SafeExecute.Action(() =>
            {
                // Skipped until both a view model and a created view exist.
                if (viewModel != null && view != null)
                {
                    if (viewModel.isEditMode)
                    {
                        // While in edit mode the button offers to end editing; otherwise it offers
                        // to start.
                        editCreditCards.Text = WalletCreditCardsViewModel.EndEditCreditCards.DisplayValue;
                    }
                    else
                    {
                        editCreditCards.Text = WalletCreditCardsViewModel.EditCreditCards.DisplayValue;
                    }
                    // Makes the list redraw its rows from the adapter's data.
                    walletCreditCardsAdapter.NotifyDataSetChanged();
                }
            });
            // Runs on every Refresh, outside the view model and view check.
            bottomToolBar.SetNewMessagesIndicator();
        }
    }
}
