/*
 * Runs the sales coupons page of the wallet pager: a grid of coupons, each showing its details,
 * its club logo and a Code39 barcode, which can be narrowed by typed text and by a club filter.
 * The fragment keeps a WalletSalesCouponsViewModel that holds the full coupon list and a displayed
 * list. The adapter draws only the displayed list, and search and filtering call
 * WalletCouponsGuiService, then hand the view model to the adapter and notify it. SetViewModel has
 * to run before Refresh, because Refresh is what builds the adapter. The handlers that touch
 * walletSalesCouponsAdapter expect Refresh to have run. A strip of four tabs switches pages by
 * key, and WillExit clears the search text and filter and shows the full list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ValreZo.Clubs;
using ValreZo.Fragment;
using BrideRia.Common.Services;
using BrideRia.Common.ViewModels;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Java.Lang;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Common.Services.Wallet;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Android.Support.V4.Content;
using Com.Syncfusion.Barcode;
using Com.Syncfusion.Barcode.Enums;
using Com.Androidquery.Callback;
using Com.Androidquery;

namespace ValreZo.Wallet
{
    [Page("WalletSalesCouponsText")]
    public class WalletSalesCouponsActivity : BaseFragment
    {
        private GridView gridView;
        private TextView walletClubPointsText;
				private TextView walletSalesCouponsText;
        private TextView walletGiftCardsText;
        private TextView walletCreditCardsText;
        private RelativeLayout walletClubPointsRelative;
        private RelativeLayout walletSalesCouponsRelative;
        private RelativeLayout walletGiftCardsRelative;
        private RelativeLayout walletCreditCardsRelative;
        private LinearLayout horizontalScrollView;

        public EditText searchEdit;
        private RelativeLayout filterRelative;
        private TextView filterResult;

        /// <summary>
        /// Static, so the last Configure call of any instance sets it for all.
        /// </summary>
        public static DisplayMetrics displayMetrics;

        /// <summary>
        /// Holds walletSalesCouponViewModels, the full list, and walletSalesCouponSearchViewModels,
        /// the list the adapter shows. DoSearch replaces this reference with the service result.
        /// </summary>
        private WalletSalesCouponsViewModel ViewModel;

        private WalletSalesCouponsAdapter walletSalesCouponsAdapter;
        private View view;
        private BottomToolBar bottomToolBar;
        private TextView emptyList;

        /// <summary>
        /// Inflates the layout for the text direction, finds the views, sets the texts and attaches
        /// the handlers. The grid adapter is not created here but in Configure, which Refresh
        /// calls.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if(AppShell.RTLDirection)
                view = inflater.Inflate(Resource.Layout.wallet_sales_coupons_rtl, container, false);
            else
                view = inflater.Inflate(Resource.Layout.wallet_sales_coupons, container, false);

            gridView = view.FindViewById<GridView>(Resource.Id.wallet_gift_cards_img);
            walletGiftCardsText = view.FindViewById<TextView>(Resource.Id.wallet_gift_cards_current_text);
            walletClubPointsText = view.FindViewById<TextView>(Resource.Id.wallet_points_current_text);
            walletSalesCouponsText = view.FindViewById<TextView>(Resource.Id.wallet_sales_coupons_current_text);
            walletCreditCardsText = view.FindViewById<TextView>(Resource.Id.wallet_credit_cards_current_text);
            walletGiftCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.wallet_gift_cards_current);
            walletClubPointsRelative = view.FindViewById<RelativeLayout>(Resource.Id.wallet_points_current);
            walletSalesCouponsRelative = view.FindViewById<RelativeLayout>(Resource.Id.wallet_sales_coupons_current);
            walletCreditCardsRelative = view.FindViewById<RelativeLayout>(Resource.Id.wallet_credit_cards_current);
            horizontalScrollView = view.FindViewById<LinearLayout>(Resource.Id.scrollView1);
            emptyList = view.FindViewById<TextView>(Resource.Id.empty_clubs_list);
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.bottom_tool_bar);
            filterResult = view.FindViewById<TextView>(Resource.Id.wallet_sales_coupons_filter_result2);
            filterResult.Hint = WalletSalesCouponsViewModel.FilterByClubName.DisplayValue;
            searchEdit = view.FindViewById<EditText>(Resource.Id.wallet_sales_coupons_search_edit);
            filterRelative = view.FindViewById<RelativeLayout>(Resource.Id.wallet_sales_coupons_filter_relative);
            emptyList.Text = WalletSalesCouponsViewModel.NoResult.DisplayValue;
            // When the adapter Count is 0, the grid shows the NoResult text in place of cells.
            gridView.EmptyView = emptyList;

            SafeExecute.Action(delegate
            {
                // Marks this page's tab as the selected one in the tab strip.
                walletSalesCouponsRelative.Selected = true;
                walletGiftCardsText.Text = WalletGiftCardsViewModel.WalletGiftCardsText.DisplayValue;
                walletClubPointsText.Text = WalletGiftCardsViewModel.WalletClubPointsText.DisplayValue;
                walletSalesCouponsText.Text = WalletGiftCardsViewModel.WalletSalesCouponsText.DisplayValue;
                walletCreditCardsText.Text = WalletCreditCardsViewModel.WalletCreditCardsTitle.DisplayValue;
                bottomToolBar.EnableClick();
                bottomToolBar.SetTypeLine(ClassType.WalletGiftCards);
                searchEdit.Hint = WalletSalesCouponsViewModel.SearchCouponByCodeOrDescription.DisplayValue;


                if (!searchEdit.HasOnClickListeners)
                {
                    searchEdit.Click += SearchRelativeOnClick;
                }
                               
                // Each text change runs DoSearch, so typing runs a new search for every character.
                searchEdit.TextChanged += SearchEditOnTextChanged;

                // The results are already current from TextChanged, so the Search key on the
                // keyboard only hides the keyboard.
                searchEdit.EditorAction += delegate(object sender, TextView.EditorActionEventArgs args)
                {
                    SafeExecute.Action(delegate {
                        if (args.ActionId == ImeAction.Search)
                        {
                            hideKeyboard();
                        }
                    });
                };




                if (!filterRelative.HasOnClickListeners)
                {
                    filterRelative.Click += FilterRelativeOnClick;

                }


                // Each tab moves the main activity's pager to its page key. The sales coupons key
                // matches this fragment's Page attribute, so that tab selects the page already
                // shown.
                if (!walletClubPointsRelative.HasOnClickListeners)
                {
                    walletClubPointsRelative.Click += delegate (object e, EventArgs i)
                    {
                        SafeExecute.Action(delegate {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletClubPointsText", false);
                        });
                    };
                }
                if (!walletSalesCouponsRelative.HasOnClickListeners)
                {
                    walletSalesCouponsRelative.Click += delegate (object e, EventArgs i)
                    {
                        SafeExecute.Action(delegate {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletSalesCouponsText", false);
                        });
                    };
                }
                if (!walletGiftCardsRelative.HasOnClickListeners)
                {
                    walletGiftCardsRelative.Click += delegate (object e, EventArgs i)
                    {
                        SafeExecute.Action(delegate {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletGiftCardsText", false);
                        });
                    };
                }
                if (!walletCreditCardsRelative.HasOnClickListeners)
                {
                    walletCreditCardsRelative.Click += delegate (object e, EventArgs i)
                    {
                        SafeExecute.Action(delegate {
                            ((MainActivity)Activity).Pager.SetCurrentPage("WalletCreditCardsText", false);
                        });
                    };
                }
            });

            return view;
        }

        private void SearchEditOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            DoSearch();
        }

        /// <summary>
        /// Resets the page when it is left. Setting searchEdit.Text raises TextChanged and so runs
        /// DoSearch. ClearAllFilters then puts the full list back on the adapter.
        /// </summary>
        public override void WillExit()
        {
            searchEdit.Text = string.Empty;
            filterResult.Text = string.Empty;
            searchEdit.ClearFocus();
            ClearAllFilters();
            ClearSearch();
        }

        /// <summary>
        /// The displayed list is set back to the full list and the adapter redraws. Nothing happens
        /// while ViewModel is null.
        /// </summary>
        public void ClearAllFilters()
        {
            SafeExecute.Action(delegate {
            if (ViewModel != null)
                {

                    ViewModel.walletSalesCouponSearchViewModels = ViewModel.walletSalesCouponViewModels;
                    walletSalesCouponsAdapter.viewModel = ViewModel;
                    walletSalesCouponsAdapter.NotifyDataSetChanged();
                }
            });
        }

        /// <summary>
        /// Tapping the search box takes focus and opens the keyboard. FilterClubCategories runs,
        /// then ClearFilters clears the filter label and restores the full list. Every
        /// ClubResultCategories entry then has IsShow set to false, so typed search begins without
        /// a club filter.
        /// </summary>
        private void SearchRelativeOnClick(object sender, EventArgs e)
        {
            searchEdit.Focusable=true;
            searchEdit.FocusableInTouchMode = true;
            searchEdit.RequestFocus();
            ShowKeyboard(searchEdit);
            FilterClubCategories();
            ClearFilters();

            /**************************
			 * Here we clean the filter categories selections
			 * ***********************/
            if (ViewModel.ClubResultCategories.Count > 0)
            {
                for (int i = 0; i < ViewModel.ClubResultCategories.Count; i++)
                {
                    ViewModel.ClubResultCategories[i].IsShow = false;
                }
            }
					
        }

        /// <summary>
        /// The list is restored only when a filter label is shown, but the label is always emptied.
        /// </summary>
        public void ClearFilters()
        {
            if (!string.IsNullOrEmpty(filterResult.Text))
            {
                ViewModel.walletSalesCouponSearchViewModels = ViewModel.walletSalesCouponViewModels;
                walletSalesCouponsAdapter.viewModel = ViewModel;
                walletSalesCouponsAdapter.NotifyDataSetChanged();
            }
            filterResult.Text = string.Empty;
        }

        public void ClearSearch()
        {
            searchEdit.Text = string.Empty;
            searchEdit.ClearFocus();
        }

        /// <summary>
        /// A shown filter label clears the typed search first. The service then gets the view model
        /// and the current label and returns the new label text, and if search text is still
        /// present the search runs again on top of the filter.
        /// </summary>
        public void FilterClubCategories()
        {

            if (!string.IsNullOrEmpty(filterResult.Text))
            {
                ClearSearch();
            }


            /**************************
			 * Here we call for services to filter the results
			 * ***********************/
            filterResult.Text = new WalletCouponsGuiService().FilterClubCategories(ViewModel, filterResult.Text);
            walletSalesCouponsAdapter.NotifyDataSetChanged();

            if (!searchEdit.Text.Equals(""))
            {
                DoSearch();
            }


        }

        /// <summary>
        /// The view model the service returns becomes the fragment's and the adapter's, so both
        /// read the same displayed list afterwards.
        /// </summary>
        private void DoSearch()
        {
            SafeExecute.Action(delegate {
                /**************************
				* Here we call for services to search the results
				* ***********************/
                ViewModel = new WalletCouponsGuiService().SearchingCoupon(ViewModel, searchEdit.Text);
                walletSalesCouponsAdapter.viewModel = ViewModel;
                walletSalesCouponsAdapter.NotifyDataSetChanged();

            });
           
        }

        private void ShowKeyboard(EditText editText)
        {
            InputMethodManager imm = Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.ShowSoftInput(editText, 0);
        }

        /// <summary>
        /// Starting with the displayed list set to the full list makes the grid show every coupon
        /// until a search or filter runs.
        /// </summary>
        public override void SetViewModel(BaseViewModel viewModel)
        {
            ViewModel = (WalletSalesCouponsViewModel)viewModel;
            if (ViewModel != null)
            {
                ViewModel.walletSalesCouponSearchViewModels = ViewModel.walletSalesCouponViewModels;
            }
        }

        /// <summary>
        /// Each refresh builds a new adapter and then updates the new-messages indicator on the
        /// bottom toolbar.
        /// </summary>
        public override void Refresh()
        {
            Configure();
            bottomToolBar.SetNewMessagesIndicator();
        }

        /// <summary>
        /// A new adapter replaces the grid's adapter on every call, but only when ViewModel is set.
        /// Otherwise walletSalesCouponsAdapter keeps its earlier value, which may be null.
        /// </summary>
        private void Configure()
        {
            SafeExecute.Action(delegate
            {
                displayMetrics = Resources.DisplayMetrics;

                if (ViewModel != null)
                {
                    walletSalesCouponsAdapter = new WalletSalesCouponsAdapter(Activity, ViewModel);
                    gridView.Adapter = walletSalesCouponsAdapter;
                }
            });
        }

        public void FilterByClub(string clubCode)
        {
        }

				private void hideKeyboard()
				{
					InputMethodManager imm = Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
					imm.HideSoftInputFromWindow(searchEdit.WindowToken, HideSoftInputFlags.None);
				}

        /// <summary>
        /// Hides the keyboard and clears any typed search, then sends the club filter categories to
        /// FilterActivity in a FilterViewModel. FilterAction is passed along as the callback that
        /// brings the user's choices back. FilterClubCategories runs straight after Navigate
        /// returns.
        /// </summary>
        private void FilterRelativeOnClick(object sender, EventArgs e)
        {
								
            SafeExecute.Action(delegate
            {
							             
								hideKeyboard();

                if (!string.IsNullOrEmpty(searchEdit.Text))
                {
                    ClearSearch();
                }
							
                var service = new FilterGuiService();

                service.ViewModel = new FilterViewModel();
                // Cast throws InvalidCastException if any category is not a
                // FilterCategoryViewModel.
                service.ViewModel.Categories = ViewModel.ClubFilterCategories.Cast<FilterCategoryViewModel>().ToList();
                service.ViewModel.FilterAction = FilterAction;

                AppShell.Navigate(service, typeof(FilterActivity).ToString());
                FilterClubCategories();
            });
        }

        /// <summary>
        /// Callback from the filter screen. It casts the categories back to
        /// MobileUserClubFilterCategoryViewModel, stores them on the view model and filters the
        /// grid again.
        /// </summary>
        private void FilterAction(FilterViewModel filterViewModel)
        {
            ViewModel.ClubFilterCategories = filterViewModel.Categories.Cast<MobileUserClubFilterCategoryViewModel>().ToList();

            FilterClubCategories();

            walletSalesCouponsAdapter.NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Builds one grid cell per entry of the displayed coupon list: the details text, the club logo
    /// loaded through AQuery, and a rotated Code39 barcode of the coupon code. Tapping a cell opens
    /// a dialog with a larger barcode.
    /// </summary>
    public class WalletSalesCouponsAdapter : BaseAdapter
    {
        public Context context;
        public WalletSalesCouponsViewModel viewModel;
        private List<WalletSalesCouponsPerItem> walletSalesCouponsListItem;
        /// <summary>
        /// Reassigned on every bind and on every tap, so it only ever holds the most recent
        /// settings object.
        /// </summary>
        private Code39Settings setting;

        public WalletSalesCouponsAdapter(Context context, WalletSalesCouponsViewModel viewModel)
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


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                if(AppShell.RTLDirection)
                    convertView = inflater.Inflate(Resource.Layout.wallet_sales_coupons_adapter_rtl, parent, false);
                else
                    convertView = inflater.Inflate(Resource.Layout.wallet_sales_coupons_adapter, parent, false);
                holder = new ViewHolder();
                holder.detailsCoupon = convertView.FindViewById<TextView>(Resource.Id.wallet_sales_coupons_adapter_details);
                holder.couponImage = convertView.FindViewById<LinearLayout>(Resource.Id.wallet_sales_coupons_adapter_coupon_image);
                holder.logoClub = convertView.FindViewById<ImageView>(Resource.Id.wallet_sales_coupons_adapter_logo);
                holder.clickRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.wallet_sales_coupons_adapter_relative);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(delegate
            {
                holder.Position = position;
                // Cells index the displayed list, not the full list, so position 0 is the first
                // coupon left after search and filter.
                var walletSalesCouponViewModel = viewModel.walletSalesCouponSearchViewModels[holder.Position];
                holder.detailsCoupon.Text = walletSalesCouponViewModel.Coupon.Details;

                AQuery aq = new AQuery(convertView);
                // When AQuery's ShouldDelay returns true for this position, the logo is not loaded
                // on this bind. Otherwise it loads into the logo view with memory and file caching
                // and a target width of 300.
                if(aq.ShouldDelay(holder.Position, convertView, parent, walletSalesCouponViewModel.Club.ClubLogo))
                {

                }
                else
                {
                    aq.Id(Resource.Id.wallet_sales_coupons_adapter_logo).Image(walletSalesCouponViewModel.Club.ClubLogo, true, true, 300, 0);
                }

                // A new barcode view is made on every bind, including binds of recycled cells.
                SfBarcode barcode = new SfBarcode(context);
                barcode.Text = walletSalesCouponViewModel.Coupon.CouponCode;
                barcode.TextFont = Typeface.Create("helvetica", TypefaceStyle.Bold);
                barcode.SetBackgroundColor(Color.White);
                barcode.Symbology = BarcodeSymbolType.Code39;
                // Converts 10 dp to whole pixels, rounding to the nearest. At a density of 2.0
                // this gives 20 + 0.5 = 20.5, which becomes 20. At 1.5 it gives 15.5, which
                // becomes 15.
                barcode.TextSize = (int)((10 * context.Resources.DisplayMetrics.Density) + 0.5f);

                // The bar height follows the same rounding: at a density of 3.0, 35 × 3 + 0.5 =
                // 105.5 gives 105 pixels.
                setting = new Code39Settings
                {
                    BarHeight = (int)((35 * context.Resources.DisplayMetrics.Density) + 0.5f),
                    NarrowBarWidth = 1
                };
                barcode.SymbologySettings = setting;
                // Emptying the container first leaves a recycled cell with only this bind's
                // barcode.
                holder.couponImage.RemoveAllViews();
                holder.couponImage.AddView(barcode);
                // Keeping the barcode on the holder lets the tap handler, which is attached only
                // once, find the barcode of the latest bind.
                holder.barcode = barcode;
                holder.couponImage.Rotation = 90;


                if (!holder.logoClub.HasOnClickListeners)
                {
                    holder.logoClub.Click += delegate(object sender, EventArgs args)
                    {
                    };
                }

                // The tap handler is added only the first time a cell is created, so it reads the
                // barcode and coupon of the current bind through the holder.
                if (!holder.clickRelative.HasOnClickListeners)
                {
                    holder.clickRelative.Click += delegate(object e, EventArgs i)
                    {
                        SafeExecute.Action(delegate
                        {
                            /**********************************************************
                                * here we show an dialog with the barcode bigger
                                * *******************************************************/
                            var tappedBarcode = holder.barcode;
                            // The coupon is read when the tap happens, through the holder's
                            // current position, so the barcode rebuilt on dismiss matches the
                            // coupon shown.
                            var tappedCoupon = viewModel.walletSalesCouponSearchViewModels[holder.Position];
                            AlertDialog.Builder builder = new AlertDialog.Builder(context);
                            LinearLayout anotherLayout = new LinearLayout(context);
                            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                            anotherLayout.LayoutParameters = param;
                            anotherLayout.SetBackgroundColor(Color.White);           
                            // A new settings object enlarges the barcode for the dialog, leaving
                            // the other cells' settings as they are.
                            setting = new Code39Settings();
                            // These dialog sizes are fixed pixel values and are not scaled by
                            // density the way the cell sizes are.
                            setting.BarHeight = 250;
                            setting.NarrowBarWidth = 5;

                            tappedBarcode.SymbologySettings = setting;
                            tappedBarcode.Rotation = 90;
                            // An Android view can have only one parent, so the barcode is taken
                            // out of the cell before it is added to the dialog layout.
                            holder.couponImage.RemoveView(tappedBarcode);
                            anotherLayout.RemoveView(tappedBarcode);
                            anotherLayout.AddView(tappedBarcode);
                            builder.SetView(anotherLayout);

                            Dialog dialog = builder.Create();
                            // The dismiss handlers run in the order they were added. The first
                            // takes the barcode out of the dialog layout. The second builds a
                            // cell-sized barcode for the cell and stores it on the holder, so the
                            // next tap enlarges the new view.
                            dialog.DismissEvent += delegate
                                {
                                    anotherLayout.RemoveView(tappedBarcode);
                                };

                            dialog.DismissEvent += delegate
                                {
                                    SafeExecute.Action(delegate
                                        {
                                            /****************************************
                                    *                 here we make another barcode and 
                                    *  replace with the barcode that is inside the dialog
                                    *******************************************/
                                            SfBarcode newBarcode = new SfBarcode(context);
                                            newBarcode.Text = tappedCoupon.Coupon.CouponCode;
                                            newBarcode.TextFont = Typeface.Create("helvetica", TypefaceStyle.Bold);
                                            newBarcode.SetBackgroundColor(Color.White);
                                            newBarcode.Symbology = BarcodeSymbolType.Code39;
                                            newBarcode.TextSize = (int)((10 * context.Resources.DisplayMetrics.Density) + 0.5f);

                                            setting = new Code39Settings
                                            {
                                                BarHeight = (int)((35 * context.Resources.DisplayMetrics.Density) + 0.5f),
                                                NarrowBarWidth = 1
                                            };
                                            newBarcode.SymbologySettings = setting;
                                            // The cell container was emptied when its barcode
                                            // moved into the dialog, so this adds its only
                                            // barcode.
                                            holder.couponImage.AddView(newBarcode);
                                            holder.barcode = newBarcode;
                                            holder.couponImage.Rotation = 90;
                                        });
                                };
                            dialog.Show();
                        });
                    };
                }


            });

            return convertView;
        }

        /// <summary>
        /// Returns 0 when there is no view model or no displayed list, so the grid shows its empty
        /// view and does not throw.
        /// </summary>
        public override int Count
        {
            get
            {
                return SafeExecute.Execute(delegate
                {
                    return viewModel == null || viewModel.walletSalesCouponSearchViewModels == null ? 0 : viewModel.walletSalesCouponSearchViewModels.Count;
                });
            }
        }

        /// <summary>
        /// Inherits Java.Lang.Object so it can be stored in View.Tag. Position and barcode are
        /// rewritten on every bind for the click handler to read.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout clickRelative;
            public TextView detailsCoupon;
            public LinearLayout couponImage;
            public ImageView logoClub;
            public SfBarcode barcode;
            public int Position;
        }
    }
}
