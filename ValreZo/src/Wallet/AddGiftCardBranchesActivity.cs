/*
 * Lets the user pick a retail chain from a searchable list and routes on to the next screen.
 * OnCreate loads the WalletGiftCardsViewModel from the Intent and points RetailChainsSearch at the
 * full RetailChains list, which BranchesAdapter renders. Each change to the search text runs
 * DoSearch, which replaces RetailChainsSearch with a filtered model and refreshes the adapter.
 * Tapping a row stores that chain as RetailChain. It then opens AddGiftCardActivity when isExist
 * is true, or PreBuyGiftCardActivity otherwise.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.Services.AddGiftCard;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Com.Androidquery;
using System;
using Android.Content.PM;

namespace ValreZo.Wallet
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddGiftCardBranchesActivity : MainNavigationActivity
    {
        EditText branchesSearch;
        ListView listBranches;
        public WalletGiftCardsViewModel viewModel;
        BranchesAdapter branchesAdapter;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_addgiftcard_srt_list_view_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.activity_addgiftcard_srt_list_view);
            }

            SafeExecute.Action(() =>
            {
                viewModel = (WalletGiftCardsViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                SetNavigationBarTitle(AddGiftCardViewModel.SelectRetailChain.DisplayValue, false);

                branchesSearch = FindViewById<EditText>(Resource.Id.branchesSearch);
                listBranches = FindViewById<ListView>(Resource.Id.addgiftcard_srt_branches);
                // The click handler is attached only if the box has no click listener yet, so it
                // is not added twice.
                if (!branchesSearch.HasOnClickListeners)
                {
                    branchesSearch.Click += new EventHandler(SearchRelativeOnClick);
                }

                // Every text change, including deletions, reruns the filter against the full
                // RetailChains list, not against the previous result.
                branchesSearch.TextChanged += delegate
                {
                    DoSearch(branchesSearch.Text);
                };
                branchesSearch.Hint = AddGiftCardViewModel.InsertBranchesName.DisplayValue;

                if (viewModel != null)
                {
                    // This is the same RetailChains object, not a copy, so every chain shows
                    // before any search. DoSearch later assigns a new model instead of editing
                    // this one, leaving RetailChains intact.
                    viewModel.RetailChainsSearch = viewModel.RetailChains;
                    branchesAdapter = new BranchesAdapter(this, viewModel);
                    listBranches.Adapter = branchesAdapter;
                }
                listBranches.ItemClick += new EventHandler<Android.Widget.AdapterView.ItemClickEventArgs>(ListViewOnItemClick);
            });
        }

        void DoSearch(string searchText)
        {
            SafeExecute.Action(() =>
            {
                if (viewModel != null && viewModel.RetailChains != null)
                {
                    // Builds a new model from a case-insensitive substring match. Example: "MA"
                    // becomes "ma" and keeps "Supermarket" (found at index 5) but drops "Shop". An
                    // empty search text matches at index 0 for every name, which restores the full
                    // list.
                    viewModel.RetailChainsSearch = new BrideRia.Models.RetailChains.RetailChainsModel();
                    var searchs = new System.Collections.Generic.List<BrideRia.Models.RetailChains.RetailChainModel>();
                    foreach (var data in viewModel.RetailChains.Chains)
                    {
                        if (data.ChainName.ToLower().IndexOf(searchText.ToLower()) >= 0)
                        {
                            searchs.Add(data);
                        }
                    }
                    viewModel.RetailChainsSearch.Chains = searchs;
                    // The adapter reads RetailChainsSearch through its own viewModel reference, so
                    // NotifyDataSetChanged makes it redraw from the filtered list.
                    branchesAdapter.viewModel = viewModel;
                    branchesAdapter.NotifyDataSetChanged();
                }
            });
        }

        void SearchRelativeOnClick(object sender, EventArgs e)
        {
            // The box is made focusable and focused before the keyboard is requested, since
            // ShowSoftInput acts on the focused view.
            branchesSearch.Focusable = true;
            branchesSearch.FocusableInTouchMode = true;
            branchesSearch.RequestFocus();
            ShowKeyboard(branchesSearch);
        }

        void ShowKeyboard(EditText editText)
        {
            InputMethodManager imm = GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
            imm.ShowSoftInput(editText, 0);
        }

        void ListViewOnItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            SafeExecute.Action(() =>
            {
                // e.Id comes from GetItemId, which returns the row position. It therefore indexes
                // the filtered RetailChainsSearch list shown on screen, not RetailChains.
                viewModel.RetailChain = viewModel.RetailChainsSearch.Chains[(int)e.Id];
                // When isExist is true, the same view model goes to AddGiftCardActivity. Otherwise
                // a new PreBuyGiftCardViewModel carrying only the chosen chain is sent to
                // PreBuyGiftCardActivity.
                if (viewModel.isExist)
                {
                    AppShell.Navigate(new AddGiftCardGuiService { ViewModel = viewModel }, typeof(AddGiftCardActivity).ToString());
                }
                else
                {
                    AppShell.Navigate(new PreBuyGiftCardGuiService { ViewModel = new PreBuyGiftCardViewModel { retailChain = viewModel.RetailChain } }, typeof(PreBuyGiftCardActivity).ToString());
                }
            });
        }
    }

    /// <summary>
    /// Holds no list of its own and reads rows straight from viewModel.RetailChainsSearch.
    /// Replacing that property and calling NotifyDataSetChanged is how the list changes.
    /// </summary>
    public class BranchesAdapter : BaseAdapter
    {
        public WalletGiftCardsViewModel viewModel;
        public Android.Content.Context context;

        public BranchesAdapter(Context context, WalletGiftCardsViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
        }

        /// <summary>
        /// Returns null for every row; row data is reached by position through the view model
        /// instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Uses view-holder recycling. A row is inflated in the RTL or LTR layout only when no
            // convertView is offered; otherwise the holder stored in Tag is reused.
            BranchesAdapter.ViewHolder holder = null;
            if (convertView == null)
            {
                var layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                {
                    convertView = layoutInflater.Inflate(Resource.Layout.view_addgiftcard_srt_row_item_rtl, parent, false);
                }
                else
                {
                    convertView = layoutInflater.Inflate(Resource.Layout.view_addgiftcard_srt_row_item, parent, false);
                }
                holder = new BranchesAdapter.ViewHolder();
                holder.branchesName = convertView.FindViewById<TextView>(Resource.Id.viewAddGiftCardRowItem_TextViewName);
                convertView.Tag = holder;
            }
            else
            {
                holder = (BranchesAdapter.ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                // The logo is cleared first so a recycled row does not keep the previous chain's
                // image, including for chains with no logo.
                convertView.FindViewById<ImageView>(Resource.Id.viewAddGiftCardRowItem_ImageViewLogo).SetImageDrawable(null);

                if (viewModel.RetailChainsSearch.Chains[holder.position].Logo != null)
                {
                    var aq = new AQuery(convertView);
                    // ShouldDelay lets AQuery put off loading an uncached image while the list is
                    // scrolling fast.
                    if (!aq.ShouldDelay(holder.position, convertView, parent, viewModel.RetailChainsSearch.Chains[holder.position].Logo))
                    {
                        aq
                              .Id(Resource.Id.viewAddGiftCardRowItem_ImageViewLogo)
                              .Image(viewModel.RetailChainsSearch.Chains[holder.position].Logo, true, true, 300, 0);
                    }
                }
                holder.branchesName.Text = viewModel.RetailChainsSearch.Chains[holder.position].ChainName;
            });

            return convertView;
        }

        public override int Count
        {
            get
            {
                // The count is zero when the view model or its search list is null.
                return SafeExecute.Execute(() =>
                {
                    return viewModel == null || viewModel.RetailChainsSearch == null ? 0 : viewModel.RetailChainsSearch.Chains.Count;
                });
            }
        }
        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public int position;
            public TextView branchesName;
        }
    }
}
