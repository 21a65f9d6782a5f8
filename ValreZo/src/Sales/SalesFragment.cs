/*
 * Lists sales in a ListView and lets the user narrow them by text search or by selected
 * categories. OnCreateView builds the views and a SalesAdapter, and SetViewModel must come after
 * it because it writes into that adapter. The rows always come from
 * viewModel.SaleListSearch.Sales. FilterSalesByClubCategories rebuilds that list on every resume,
 * DoSearch rebuilds it on each query change, and both start from viewModel.SalesList.Sales. Search
 * mode is entered through SearchRelativeOnClick and left through ClearAllFilters, which is wired
 * to the SearchView's close button. Tapping a row scrolls it to the top and opens a dialog that
 * can launch the sale's details link.
 */
using Android.Widget;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using System;
using Android.OS;
using Android.Views;
using BrideRia.Common.ViewModels.Sales;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Android.Runtime;
using Java.Lang;
using Jalnerio.aNative.Core.Global;
using BrideRia.Models.Sales;
using Android.App;
using ZXing.Mobile;
using System.Collections.Generic;
using Com.Androidquery;
using Com.Androidquery.Callback;
using Square.Picasso;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.View;
using BrideRia.Common.Services.Sales;
using BrideRia.Common;
using Android.Views.InputMethods;
using BrideRia.Models.MobileCategories;
using BrideRia.Models.MobileUserClubs;
using Android.Graphics;
using Android.Text;
using Android.Util;

namespace ValreZo.Sales
{
    [PageAttribute("Sales")]

    public class SalesFragment : BaseFragment
    {
        /// <summary>
        /// Configure and FilterSalesByClubCategories check this for null, so they do nothing until
        /// OnCreateView has run.
        /// </summary>
        private View view;
        private ListView listView;

        SalesViewModel viewModel;
        SalesAdapter salesAdapter;

        public SearchView searchEdit;
        RelativeLayout searchRelative;
        RelativeLayout filterRelative;

        TextView countResult;

        TextView filterTitle;
        TextView searchTitle;

        private Page currentPage;
        /// <summary>
        /// Screen height in pixels, captured in OnCreateView and passed to every SalesAdapter built
        /// afterwards.
        /// </summary>
        private int height;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (AppShell.RTLDirection)
            {
                view = inflater.Inflate(Resource.Layout.fragment_sales, container, false);
            }
            else
            {
                view = inflater.Inflate(Resource.Layout.fragment_sales_ltr, container, false);
            }
            listView = view.FindViewById<ListView>(Resource.Id.list_view);

            searchEdit = view.FindViewById<SearchView>(Resource.Id.search_edit);

            searchRelative = view.FindViewById<RelativeLayout>(Resource.Id.search_relative);
            filterRelative = view.FindViewById<RelativeLayout>(Resource.Id.filter_relative);
            countResult = view.FindViewById<TextView>(Resource.Id.count_result);

            filterTitle = view.FindViewById<TextView>(Resource.Id.filter_title);
            searchTitle = view.FindViewById<TextView>(Resource.Id.search_title);
            searchEdit.SetBackgroundColor(Color.Transparent);

            SafeExecute.Action(() =>
            {
                filterTitle.Text = SalesViewModel.Filter.DisplayValue;
                searchTitle.Text = SalesViewModel.Search.DisplayValue;

                // GetIdentifier with an "android:id/..." name finds the framework id of the
                // SearchView's inner text field, so it can be colored black on white.
                int searchSrcTextId = searchEdit.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);

                TextView searchTextView = searchEdit.FindViewById<TextView>(searchSrcTextId);
                searchTextView.SetTextColor(Color.ParseColor("#000000"));
                searchTextView.SetBackgroundColor(Color.White);

                // The close button's id is looked up the same way; clicking it leaves search mode
                // through ClearAllFilters.
                int searchCloseButtonId = searchEdit.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);


                searchEdit.FindViewById<ImageView>(searchCloseButtonId).Click += (e, i) =>
                {
                    ClearAllFilters();
                };


                DisplayMetrics dm = Resources.DisplayMetrics;
                height = dm.HeightPixels;


                // viewModel may still be null here; the adapter's Count then reports 0 rows until
                // SetViewModel assigns one.
                salesAdapter = new SalesAdapter(Activity, viewModel, height);
                listView.Adapter = salesAdapter;

                // Each change to the query text re-runs DoSearch with the whole current text.
                searchEdit.QueryTextChange += Search;

                // Submitting only hides the keyboard, because filtering has already happened as
                // the user typed.
                searchEdit.SearchClick += (e, i) =>
                {
                    hideKeyboard();
                };

                if (!searchRelative.HasOnClickListeners)
                {
                    searchRelative.Click += SearchRelativeOnClick;
                }

                if (!filterRelative.HasOnClickListeners)
                {
                    filterRelative.Click += FilterRelativeOnClick;
                }

                listView.ItemClick += ListViewOnItemClick;
            });
            return view;
        }

        /// <summary>
        /// Clears the filter count on every page entry; FilterSalesByClubCategories writes it again
        /// on resume when categories are selected.
        /// </summary>
        public override void WillEnter()
        {
            base.WillEnter();
            countResult.Text = "";
        }

        /// <summary>
        /// Disables the list and scrolls the tapped row to the top over 500 ms. It waits the same
        /// 500 ms so the dialog opens after the scroll. The dialog's title, message and link all
        /// come from SaleListSearch.Sales[e.Position], the same list the adapter draws from. Show
        /// does not block, so the list is enabled again 50 ms after the dialog appears.
        /// </summary>
        private async void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            await SafeExecute.Execute(async () =>
            {
                hideKeyboard();
                listView.Enabled = false;
                int scrollDuration = 500;
                listView.SmoothScrollToPositionFromTop(e.Position, 0, scrollDuration);
                await Task.Delay(scrollDuration);
                using (var alert = new AlertDialog.Builder(Activity))
                {
                    alert.SetTitle(viewModel.SaleListSearch.Sales[e.Position].Description);
                    alert.SetMessage(viewModel.SaleListSearch.Sales[e.Position].DisplaySaleDescription);
                    alert.SetPositiveButton(SalesViewModel.SaleDetails.DisplayValue, (senderAlert, args) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            // Opens the sale's SaleDetailsPageLink with an ActionView intent, so
                            // any app that handles the link can show it.
                            Android.Net.Uri StoreItem = Android.Net.Uri.Parse(viewModel.SaleListSearch.Sales[e.Position].SaleDetailsPageLink);
                            Intent StoreIntent = new Intent(Intent.ActionView, StoreItem);
                            StartActivity(StoreIntent);
                            alert.Dispose();
                        });
                    });
                    alert.SetNegativeButton(SalesViewModel.SaleAlertCloseText.DisplayValue, (senderAlert, args) =>
                    {
                        alert.Dispose();
                    });
                    alert.Show();
                }
                await Task.Delay(50);
                listView.Enabled = true;
            });
        }

        /// <summary>
        /// Updates the adapter's reference as well, so salesAdapter must already exist;
        /// OnCreateView has to run before this.
        /// </summary>
        public override void SetViewModel(BaseViewModel viewModel)
        {
            this.viewModel = (SalesViewModel)viewModel;
            salesAdapter.viewModel = this.viewModel;
        }

        public override void Refresh()
        {
            Configure();
        }

        /// <summary>
        /// Points the displayed list at the full SalesList.Sales list by reference and tells the
        /// existing adapter to redraw. It is skipped until both the view model and the view exist.
        /// </summary>
        private void Configure()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                if (viewModel != null && view != null)
                {
                    viewModel.SaleListSearch.Sales = viewModel.SalesList.Sales;
                    salesAdapter.NotifyDataSetChanged();
                }
            });
        }

        /// <summary>
        /// Re-applies the category filter each time the fragment resumes.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            FilterSalesByClubCategories();

        }

        /// <summary>
        /// Returns the categories whose IsShow is true, in SaleCategoryViewModels order, or an
        /// empty list when none are set.
        /// </summary>
        private List<SalesCategoryViewModel> GetSelectedCategories()
        {
            List<SalesCategoryViewModel> selectedCategories = new   List<SalesCategoryViewModel>();
            foreach (SalesCategoryViewModel item in viewModel.SaleCategoryViewModels)
            {
                if (item.IsShow)
                {
                    selectedCategories.Add(item);
                }
            }
            return selectedCategories;
        }

        /// <summary>
        /// Starts a fresh result list. When categories are selected, a sale is kept if any code in
        /// its SaleClubs.ClubsCategories.Categories equals a selected CategoryCode. For example,
        /// with A and B selected, a sale with [B, C] is kept once and a sale with [C] is dropped.
        /// With nothing selected, the full list is shown. A non-empty query then re-runs DoSearch,
        /// which starts again from the full SalesList.Sales.
        /// </summary>
        public void FilterSalesByClubCategories()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                int count = 0;
                if (viewModel != null && view != null && listView != null)
                {
                   viewModel.SaleListSearch.Sales = new List<SaleModel>();
                    var selectedCategories = GetSelectedCategories();
                    if (selectedCategories.Count > 0)
                    {
                        foreach (var item in viewModel.SalesList.Sales)
                        {
                            foreach (var itemCategories in item.SaleClubs.ClubsCategories.Categories)
                            {
                                foreach (var itemSelectedCategories in selectedCategories)
                                {
                                    if (itemSelectedCategories.CategoryModel.CategoryCode == itemCategories.CategoryCode)
                                    {
                                        if (!viewModel.SaleListSearch.Sales.Contains(item))
                                        {
                                            viewModel.SaleListSearch.Sales.Add(item);
                                            // This break leaves only the loop over selected
                                            // categories. The sale's remaining categories are
                                            // still scanned, but the Contains check blocks a
                                            // second add.
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        count = selectedCategories.Count;

                        if (count == 0)
                        {
                            viewModel.SaleListSearch.Sales = viewModel.SalesList.Sales;
                            countResult.Text = "";
                        }
                        else
                        {
                            // With 3 categories selected this reads "3 " followed by the Filters
                            // display text.
                            countResult.Text = string.Format("{0} {1}", count, SalesViewModel.Filters.DisplayValue);
                        }
                    }
                    else
                    {
                        viewModel.SaleListSearch.Sales = viewModel.SalesList.Sales;
                    }
                    // A new adapter is attached instead of notifying the old one, and it is
                    // rebuilt on every filter pass.
                    salesAdapter = new SalesAdapter(this.Activity, viewModel, height);
                    listView.Adapter = salesAdapter;
                }

                if(!searchEdit.Query.Equals(""))
                {
                    DoSearch(searchEdit.Query);
                }
            });
        }

        /// <summary>
        /// Opens SalesFilterActivity through a SalesGuiService that carries this same view model
        /// instance.
        /// </summary>
        private void FilterRelativeOnClick(object sender, EventArgs e)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                AppShell.Navigate(new SalesGuiService()
                {
                    ViewModel = viewModel
                }, typeof(ValreZo.Sales.SalesFilterActivity).ToString());
            });
        }

        /// <summary>
        /// Restores the full list only when the shown list is shorter. At equal counts the list is
        /// treated as already complete and the adapter is kept.
        /// </summary>
        public void ShowAllSales()
        {
            if (viewModel.SaleListSearch.Sales.Count < viewModel.SalesList.Sales.Count)
            {
                viewModel.SaleListSearch.Sales = viewModel.SalesList.Sales;
                salesAdapter = new SalesAdapter(this.Activity, viewModel, height);
                listView.Adapter = salesAdapter;
            }

        }

        /// <summary>
        /// Enters search mode. It restores the full list, clears the count, and sets IsShow to
        /// false on every category so the next resume applies no category filter. It then hides
        /// both buttons and shows the SearchView expanded and focused.
        /// </summary>
        private void SearchRelativeOnClick(object sender, EventArgs eventArgs)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {

                ShowAllSales();

                countResult.Text = "";

                if (viewModel.SaleCategoryViewModels.Count > 0)
                {
                    for (int i = 0; i < viewModel.SaleCategoryViewModels.Count; i++)
                    {
                        viewModel.SaleCategoryViewModels[i].IsShow = false;
                    }
                }

                searchRelative.Visibility = ViewStates.Invisible;
                filterRelative.Visibility = ViewStates.Invisible;
                searchEdit.Visibility = ViewStates.Visible;

                searchEdit.RequestFocus();
                searchEdit.Focusable = true;
                searchEdit.Iconified = false;
                searchEdit.RequestFocusFromTouch();
            });
        }

        /// <summary>
        /// Builds a new SalesModel from SalesList.Sales. An empty text keeps every sale. Otherwise
        /// a sale is kept when any of its clubs has a ClubName or ChainName containing the text,
        /// ignoring case. When a club's names don't match, that club's CategoryDescription values
        /// are tested instead. For example, "piz" matches the club "Pizza Hub" or a category
        /// "Pizza". Contains keeps each sale only once.
        /// </summary>
        public void DoSearch(string searchText)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                viewModel.SaleListSearch = new SalesModel();
                if (searchText.Equals(""))
                {
                    viewModel.SaleListSearch.Sales = viewModel.SalesList.Sales;
                }
                else
                {
                    foreach (var sale in viewModel.SalesList.Sales)
                    {
                        foreach (MobileUserClubModel club in sale.SaleClubs.MobileUserClubs)
                        {
                            if ((club.ClubName.ToLower().IndexOf(searchText.ToLower()) >= 0) || (club.ChainName.ToLower().IndexOf(searchText.ToLower()) >= 0))
                            {
                                if (!viewModel.SaleListSearch.Sales.Contains(sale))
                                {
                                    viewModel.SaleListSearch.Sales.Add(sale);
                                }
                            }
                            else
                            {
                                foreach (MobileCategoryModel category in club.ClubCategories.Categories)
                                {
                                    if (category.CategoryDescription.ToLower().IndexOf(searchText.ToLower()) >= 0)
                                    {
                                        if (!viewModel.SaleListSearch.Sales.Contains(sale))
                                        {
                                            viewModel.SaleListSearch.Sales.Add(sale);
                                        }
                                        // Stops scanning this club's categories after the first
                                        // hit; the sale's next club is still checked.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                salesAdapter = new SalesAdapter(Activity, viewModel, height);
                listView.Adapter = salesAdapter;
            });
        }

        void Search(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            DoSearch(e.NewText);
        }

        /// <summary>
        /// Hides the keyboard using the SearchView's window token, so it works whichever view has
        /// focus.
        /// </summary>
        void hideKeyboard()
        {
            InputMethodManager imm =  Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.HideSoftInputFromWindow(searchEdit.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Reads rows straight from viewModel.SaleListSearch.Sales on every call, so whoever
        /// replaces that list must notify or replace the adapter.
        /// </summary>
        public class SalesAdapter : BaseAdapter
        {
            public Context context;

            public SalesViewModel viewModel;

            public SalesAdapter(Context context, SalesViewModel viewModel, int height)
            {

                this.viewModel = viewModel;


                this.context = context;
            }

            /// <summary>
            /// No item objects are exposed; callers index SaleListSearch.Sales by position instead.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Inflates a row only when convertView is null. It caches the two TextViews in a
            /// ViewHolder stored in Tag, so recycled rows skip the FindViewById lookups.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder holder = null;

                if (convertView == null)
                {
                    LayoutInflater inflate = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                    if (AppShell.RTLDirection)
                    {
                        convertView = inflate.Inflate(Resource.Layout.items_sales, parent, false);
                    }
                    else
                    {
                        convertView = inflate.Inflate(Resource.Layout.items_sales_ltr, parent, false);
                    }

                    holder = new ViewHolder();

                    holder.sales = convertView.FindViewById<TextView>(Resource.Id.sales);
                    holder.time = convertView.FindViewById<TextView>(Resource.Id.time);

                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }

                SafeExecute.Action(() =>
                {
                    holder.position = position;

                    // Descriptions of 50 or more characters are cut to their first 50 plus "...".
                    // A 60-character description is shown as 53 characters, and one of exactly 50
                    // also gets the dots.
                    if (viewModel.SaleListSearch.Sales[holder.position].Description.Length < 50)
                    {
                        holder.sales.Text = viewModel.SaleListSearch.Sales[holder.position].Description;
                    }
                    else
                    {
                        holder.sales.Text = viewModel.SaleListSearch.Sales[holder.position].Description.Substring(0, 50) + "...";
                    }

                    holder.time.Text = viewModel.SaleListSearch.Sales[holder.position].StartDate.ToString();

                    // Shows "{From}-{start} {To}-{end}" with both dates in the current culture's
                    // short date format.
                    holder.time.Text = string.Format("{0}-{1} {2}-{3}", SalesViewModel.From.DisplayValue,
                        viewModel.SaleListSearch.Sales[holder.position].StartDate.ToShortDateString(),
                        SalesViewModel.To.DisplayValue,
                        viewModel.SaleListSearch.Sales[holder.position].EndDate.ToShortDateString()
                    );

                    // Loads the promo image into picture_item only when ShouldDelay returns false,
                    // using memory and file caching, a target width of 300 and no fallback
                    // resource.
                    AQuery aQuery = new AQuery(convertView);

                    if (!aQuery.ShouldDelay(holder.position, convertView, parent, viewModel.SaleListSearch.Sales[holder.position].SalePromoPageLink))
                    {
                        ((AQuery)aQuery.Id(Resource.Id.picture_item)).Image(viewModel.SaleListSearch.Sales[holder.position].SalePromoPageLink, true, true, 300, 0);
                    }

                });

                return convertView;
            }

            /// <summary>
            /// Reports 0 rows while no view model is set, otherwise the size of the displayed list.
            /// </summary>
            public override int Count
            {
                get
                {
                    return Jalnerio.aNative.Core.Global.SafeExecute.Execute(() =>
                    {
                        if (viewModel == null)
                            return 0;
                        else
                            return viewModel.SaleListSearch.Sales.Count;
                    });
                }
            }

            /// <summary>
            /// Derives from Java.Lang.Object so it can be stored in a view's Tag.
            /// </summary>
            class ViewHolder : Java.Lang.Object
            {
                public int position;

                public TextView sales;
                public TextView time;
            }
        }

        /// <summary>
        /// Returns true when the query is non-empty, and also when it is empty but the SearchView
        /// is visible. It returns false only for an empty query with the SearchView invisible.
        /// </summary>
        public bool Serching()
        {
            if (!string.IsNullOrEmpty(searchEdit.Query) || searchEdit.Visibility == ViewStates.Invisible)
            {
                if(searchEdit.Query.Equals(""))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Leaves search mode. It empties the query without submitting it, shows the search and
        /// filter buttons again and hides the SearchView. Category selections are left as they are.
        /// </summary>
        public void ClearAllFilters()
        {
            searchEdit.SetQuery("", false);
            searchEdit.ClearFocus();
            searchRelative.Visibility = ViewStates.Visible;
            filterRelative.Visibility = ViewStates.Visible;
            searchEdit.Visibility = ViewStates.Invisible;
        }
    }
}
