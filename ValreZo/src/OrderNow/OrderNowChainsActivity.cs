/*
 * Shows a searchable list of retail chains and submits the one the user taps. The activity loads
 * its view model from the intent and shares it with the adapter. The adapter always draws from
 * `RetailChainsSearch`, the filtered copy, while `RetailChains` keeps the full set. Each keystroke
 * rebuilds `RetailChainsSearch` from the full set and tells the adapter to redraw. A tap reads the
 * chain at that row of the filtered list. `RetailChainsSearch` must be filled before the adapter
 * is bound, because both the adapter and the click handler index into it.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.ViewModels.OrderNow;
using BrideRia.Models.RetailChains;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using System.Collections.Generic;

namespace ValreZo.OrderNow
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OrderNowChainsActivity : MainNavigationActivity
    {
        EditText chainsSearch;
        ListView chainsList;
        /// <summary>
        /// Holds the full chain list (`RetailChains`) and the filtered list shown on screen
        /// (`RetailChainsSearch`). The adapter holds a reference to this same object.
        /// </summary>
        public OrderNowChainsViewModel viewModel;
        ChainsAdapter chainsAdapter;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // RTL and left-to-right layouts are separate resources, but both must define
            // `chainsSearch` and `chainsList`.
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_order_now_chain);
            }
            else
            {
                SetContentView(Resource.Layout.activity_order_now_chain_l);
            }

            SafeExecute.Action(() =>
            {
                // On a first create the field is still null, so the view model comes from the
                // intent.
                viewModel = (OrderNowChainsViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(OrderNowChainsViewModel.SelectRetailChain.DisplayValue);

                chainsSearch = FindViewById<EditText>(Resource.Id.chainsSearch);
                chainsList = FindViewById<ListView>(Resource.Id.chainsList);

                // The click handler is attached only when the field has no click listeners yet, so
                // a second tap handler is not stacked on top.
                if (!chainsSearch.HasOnClickListeners)
                {
                    chainsSearch.Click += SearchRelativeOnClick;
                }
                // Every text change reruns the filter against the full list. Clearing the field
                // searches for "", which `IndexOf` finds at index 0, so every chain shows again.
                chainsSearch.TextChanged += (e, i) =>
                  {
                      DoSearch(chainsSearch.Text);
                  };
                chainsSearch.Hint = OrderNowChainsViewModel.InsertBranchesName.DisplayValue;

                if (viewModel != null)
                {
                    // The displayed list starts as the same object as the full list, so all chains
                    // show before any search. `DoSearch` replaces this reference rather than
                    // editing it, which leaves `RetailChains` untouched.
                    viewModel.RetailChainsSearch = viewModel.RetailChains;
                    chainsAdapter = new ChainsAdapter(this, viewModel);
                    chainsList.Adapter = chainsAdapter;
                }

                // The clicked position indexes the filtered list, not the full one.
                chainsList.ItemClick += ListViewOnItemClick;
            });
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on `ChainName`. For example, "MA" matches
        /// "Mall One" and "SuperMarket" but not "Shop". A new `RetailChainsModel` is built on each
        /// call.
        /// </summary>
        private void DoSearch(string searchText)
        {
            SafeExecute.Action(() =>
            {
                // With no view model or no full list, the filter does nothing and the current rows
                // stay on screen.
                if (viewModel != null && viewModel.RetailChains != null)
                {
                    viewModel.RetailChainsSearch = new RetailChainsModel();

                    List<RetailChainModel> matchingChains = new List<RetailChainModel>();

                    foreach (var chain in viewModel.RetailChains.Chains)
                    {
                        if (chain.ChainName.ToLower().IndexOf(searchText.ToLower()) >= 0)
                        {
                            matchingChains.Add(chain);
                        }
                    }

                    viewModel.RetailChainsSearch.Chains = matchingChains;
                    // The adapter already holds this reference. `NotifyDataSetChanged` makes the
                    // ListView re-read `Count` and call `GetView` against the new filtered list.
                    chainsAdapter.viewModel = viewModel;
                    chainsAdapter.NotifyDataSetChanged();
                }
            });
        }

        /// <summary>
        /// Makes the search field focusable and focused first, so the soft keyboard has a target
        /// when it opens.
        /// </summary>
        void SearchRelativeOnClick(object sender, System.EventArgs e)
        {
            chainsSearch.Focusable = true;
            chainsSearch.FocusableInTouchMode = true;
            chainsSearch.RequestFocus();

            ShowKeyboard(chainsSearch);
        }

        void ShowKeyboard(EditText editText)
        {
            InputMethodManager imm = GetSystemService(InputMethodService) as InputMethodManager;
            // A flags value of 0 passes no extra show options.
            imm.ShowSoftInput(editText, 0);
        }

        void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            SafeExecute.Action(() =>
                {
                    // `e.Position` is the row index in the filtered list, so it selects the chain
                    // the user saw. The chain is marked selected and then passed to `Submit`.
                    viewModel.Selected = viewModel.RetailChainsSearch.Chains[e.Position];
                    viewModel.Selected.IsSelected = true;
                    viewModel.Submit(viewModel.Selected);
                });
        }
    }

    /// <summary>
    /// Binds `RetailChainsSearch.Chains` to list rows, one row per chain, showing its logo and
    /// name.
    /// </summary>
    public class ChainsAdapter : BaseAdapter
    {
        public Context context;
        public OrderNowChainsViewModel viewModel;

        public ChainsAdapter(Context context, OrderNowChainsViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Uses a view holder. A new row is inflated only when there is no recycled view, and its
        /// holder is kept in `Tag`. Later calls reuse the holder so the name view is not looked up
        /// again.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                {
                    convertView = inflater.Inflate(Resource.Layout.branches_row, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.branches_row_l, parent, false);
                }
                holder = new ViewHolder();

                holder.branchesName = convertView.FindViewById<TextView>(Resource.Id.branchesName);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                // A non-null logo URL is loaded with AQuery, with memory and file caching and a
                // target width of 300. When AQuery's `ShouldDelay` returns true for this position
                // and URL, the image call is skipped on this pass.
                if (viewModel.RetailChainsSearch.Chains[holder.position].Logo != null)
                {
                    var aq = new Com.Androidquery.AQuery(convertView);
                    if (!aq.ShouldDelay(holder.position, convertView, parent, viewModel.RetailChainsSearch.Chains[holder.position].Logo))
                    {
                        aq.Id(Resource.Id.branchesImage).Image(viewModel.RetailChainsSearch.Chains[holder.position].Logo, true, true, 300, 0);
                    }
                }
                else
                {
                    // Clears the image so a recycled row does not keep the previous chain's logo.
                    convertView.FindViewById<ImageView>(Resource.Id.branchesImage).SetImageDrawable(null);
                }

                holder.branchesName.Text = viewModel.RetailChainsSearch.Chains[holder.position].ChainName;
            });

            return convertView;
        }

        public override int Count
        {
            get
            {
                return SafeExecute.Execute(() =>
                    {
                        // Returns 0 while the view model or the filtered list is null, so the list
                        // renders empty instead of indexing into nothing.
                        return (viewModel == null || viewModel.RetailChainsSearch == null) ? 0 : viewModel.RetailChainsSearch.Chains.Count;
                    });
            }
        }

        /// <summary>
        /// Extends `Java.Lang.Object` so it can be stored in `View.Tag`.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView branchesName;
            public int position;
        }
    }
}
