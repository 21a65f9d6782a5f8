/*
 * Lists wallet sales coupons as a grid of Code39 barcodes. CouponsActivity loads a
 * WalletSalesCouponsViewModel from the intent. FilterToClub rebuilds
 * walletSalesCouponSearchViewModels with the coupons that belong to the view model's club, and
 * this must happen before the adapter is attached, because CouponsAdapter reads only that filtered
 * list for Count and GetView. Each cell shows the coupon details, the club logo and a small
 * barcode turned 90 degrees. Tapping a cell moves an enlarged barcode into a dialog, and
 * dismissing the dialog builds a fresh small barcode back into the cell.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.Wallet;
using ValreZo.Main;

using Com.Androidquery;
using Com.Syncfusion.Barcode;
using Com.Syncfusion.Barcode.Enums;
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Android.Util;
using Android.Content.Res;
using Android.Content;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.ViewModels.Clubs;
using Android.App.Assist;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

using Path = Android.Graphics.Path;

namespace ValreZo.Wallet
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = Android.Views.SoftInput.AdjustResize | Android.Views.SoftInput.StateHidden)]
    public class CouponsActivity : MainNavigationActivity
    {
        GridView gridView;
        public static DisplayMetrics displayMetrics;

        /// <summary>
        /// Loaded from the launching intent. FilterToClub fills its search list, which the adapter
        /// reads.
        /// </summary>
        private WalletSalesCouponsViewModel viewModel;
        CouponsAdapter couponsAdapter;
        View view;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.coupons_page_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.coupons_page);
            }

            SafeExecute.Action(() =>
            {
                viewModel = (WalletSalesCouponsViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);

                gridView = FindViewById<GridView>(Resource.Id.coupons);

                // Without a loaded view model, no adapter is attached and the grid stays empty.
                if (viewModel != null)
                {
                    SetNavigationBarTitle(ClubViewModel.EntitlementExecution.DisplayValue, false);
                    FilterToClub(viewModel);
                    couponsAdapter = new CouponsAdapter(this, viewModel);
                    gridView.Adapter = couponsAdapter;
                }
            });
        }

        /// <summary>
        /// Keeps a coupon when its chain code matches and its club code either matches or is null
        /// or empty. With the view model at club A, chain 7: a coupon at club "" and chain 7 is
        /// kept; club B, chain 7 is dropped; club A, chain 8 is dropped. The list is replaced, not
        /// appended, so calling this again gives no duplicates, and the source order is kept.
        /// </summary>
        void FilterToClub(WalletSalesCouponsViewModel couponsViewModel)
        {
            couponsViewModel.walletSalesCouponSearchViewModels = new List<WalletSalesCouponViewModel>();

            foreach (WalletSalesCouponViewModel coupon in couponsViewModel.walletSalesCouponViewModels)
            {
                // The view model's ClubCode and ChainCode are dereferenced here, so they must not
                // be null. A coupon's null ClubCode is allowed because IsNullOrEmpty catches it.
                if ((couponsViewModel.Club.ClubCode.Equals(coupon.Club.ClubCode) ||
                    String.IsNullOrEmpty(coupon.Club.ClubCode)) && couponsViewModel.Club.ChainCode.Equals(coupon.Club.ChainCode))
                {
                    couponsViewModel.walletSalesCouponSearchViewModels.Add(coupon);
                }
            }
        }
    }

    public class CouponsAdapter : BaseAdapter
    {
        private List<WalletSalesCouponsPerItem> walletSalesCouponsListItem;
        public Context context;
        public WalletSalesCouponsViewModel viewModel;
        /// <summary>
        /// Shared by every cell and replaced with a new instance before each assignment, so each
        /// barcode holds its own settings object.
        /// </summary>
        private Code39Settings setting;

        public CouponsAdapter(Context context, WalletSalesCouponsViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
        }

        /// <summary>
        /// The grid gets its data only through GetView by position, so no item object is returned.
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
            var holder = (ViewHolder)null;

            // A layout is inflated only when no recycled view is offered. Otherwise the holder is
            // taken back from the view's Tag.
            if (convertView == null)
            {
                var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

                if (AppShell.RTLDirection)
                {
                    convertView = inflater.Inflate(Resource.Layout.row_coupon_rtl, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.row_coupon, parent, false);
                }

                holder = new ViewHolder();
                holder.detailsCoupon = convertView.FindViewById<TextView>(Resource.Id.details_coupon);
                holder.couponImage = convertView.FindViewById<LinearLayout>(Resource.Id.couponsLinear);
                holder.logoClub = convertView.FindViewById<ImageView>(Resource.Id.logoClub);
                holder.clickRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.clickRelative);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.Position = position;
                // The position indexes the filtered list, the same list Count measures.
                WalletSalesCouponViewModel walletSalesCouponViewModel = viewModel.walletSalesCouponSearchViewModels[holder.Position];

                holder.detailsCoupon.Text = walletSalesCouponViewModel.Coupon.Details;

                var imageQuery = new AQuery(convertView);
                // The logo is loaded only when AQuery.ShouldDelay returns false for this position,
                // view, parent and URL.
                if (!imageQuery.ShouldDelay(holder.Position, convertView, parent, walletSalesCouponViewModel.Club.ClubLogo))
                {
                    imageQuery.Id(Resource.Id.logoClub).Image(walletSalesCouponViewModel.Club.ClubLogo, true, true, 300, 0);
                }

                SfBarcode barcode = new SfBarcode(context);
                barcode.Text = walletSalesCouponViewModel.Coupon.CouponCode;

                Typeface hfont = Typeface.Create("helvetica", TypefaceStyle.Bold);
                barcode.TextFont = hfont;

                barcode.SetBackgroundColor(Color.White);
                barcode.Symbology = BarcodeSymbolType.Code39;
                // Converts dp to pixels with rounding. At density 2.0, the text size is 10 × 2 +
                // 0.5 = 20.5, which truncates to 20. At density 3.0, the bar height is 35 × 3 +
                // 0.5 = 105.5, which becomes 105.
                barcode.TextSize = (int)(10 * context.Resources.DisplayMetrics.Density + 0.5f);

                setting = new Code39Settings();
                setting.BarHeight = (int)(35 * context.Resources.DisplayMetrics.Density + 0.5f);
                setting.NarrowBarWidth = 1;

                barcode.SymbologySettings = setting;

                // Clearing first means a recycled cell holds only the barcode for its current
                // coupon.
                holder.couponImage.RemoveAllViews();
                holder.couponImage.AddView(barcode);
                holder.couponImage.Rotation = 90;

                if (!holder.logoClub.HasOnClickListeners)
                {
                    holder.logoClub.Click += (object sender, EventArgs args) =>
                    {
                    };
                }

                // The handler stored in the holder is removed before a new one is attached. A
                // recycled cell then opens the dialog only for the coupon it now shows, not for
                // earlier positions as well.
                if (holder.clickHandler != null)
                {
                    holder.clickRelative.Click -= holder.clickHandler;
                }

                // On tap, the same barcode object gets larger settings (bar height 250, narrow bar
                // width 5). It is taken out of the cell and placed in a white layout inside an
                // alert dialog, since a view can have only one parent.
                holder.clickHandler = (e, i) =>
                {
                    SafeExecute.Action(() =>
                    {
                        Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(context);

                        LinearLayout anotherLayout = new LinearLayout(context);
                        LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        anotherLayout.LayoutParameters = param;
                        anotherLayout.SetBackgroundColor(Color.White);

                        setting = new Code39Settings();
                        setting.BarHeight = 250;
                        setting.NarrowBarWidth = 5;

                        barcode.SymbologySettings = setting;

                        barcode.Rotation = 90;
                        holder.couponImage.RemoveView(barcode);
                        anotherLayout.RemoveView(barcode);
                        anotherLayout.AddView(barcode);

                        builder.SetView(anotherLayout);
                        Dialog dialog = builder.Create();
                        // The dismiss handlers run in the order added. The first detaches the
                        // large barcode from the dialog layout. The second builds a new barcode
                        // with the same settings GetView uses and adds it back to the cell.
                        dialog.DismissEvent += (object sender, EventArgs args) =>
                        {
                            anotherLayout.RemoveView(barcode);
                        };
                        dialog.DismissEvent += (object sender, EventArgs args) =>
                        {
                            SafeExecute.Action(() =>
                            {
                                SfBarcode norBarcode = new SfBarcode(context);
                                norBarcode.Text = walletSalesCouponViewModel.Coupon.CouponCode;

                                Typeface typeface = Typeface.Create("helvetica", TypefaceStyle.Bold);
                                norBarcode.TextFont = typeface;

                                norBarcode.SetBackgroundColor(Color.White);
                                norBarcode.Symbology = BarcodeSymbolType.Code39;
                                norBarcode.TextSize = (int)(10 * context.Resources.DisplayMetrics.Density + 0.5f);

                                setting = new Code39Settings();
                                setting.BarHeight = (int)(35 * context.Resources.DisplayMetrics.Density + 0.5f);
                                setting.NarrowBarWidth = 1;

                                norBarcode.SymbologySettings = setting;

                                holder.couponImage.AddView(norBarcode);
                                holder.couponImage.Rotation = 90;
                            });
                        };
                        dialog.Show();
                    });
                };
                holder.clickRelative.Click += holder.clickHandler;
            });

            return convertView;
        }

        public override int Count
        {
            get
            {
                // Returns 0 while the view model or its filtered list is null, so the grid is
                // empty until FilterToClub has run.
                return SafeExecute.Execute(() =>
                {
                    return viewModel == null || viewModel.walletSalesCouponSearchViewModels == null ? 0 : viewModel.walletSalesCouponSearchViewModels.Count;
                });
            }
        }

        /// <summary>
        /// Extends Java.Lang.Object so it can be stored in View.Tag. It keeps the cell's views, the
        /// bound position and the click handler currently attached.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout clickRelative;
            public ImageView logoClub;
            public LinearLayout couponImage;
            public TextView detailsCoupon;
            public int Position;
            public EventHandler clickHandler;
        }
    }
}
