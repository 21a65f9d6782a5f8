/*
 * Supplies one list row per coupon in a campaign's CampaignCoupons list, with each row showing the
 * coupon message, a localized details button and the coupon image. GetView inflates a
 * left-to-right or right-to-left row only when no recycled row is passed in, and keeps the
 * looked-up views in a ViewHolder stored on the row's Tag. Each time a row is bound, its position
 * is written into the holder, so the single click handler on the row reads the coupon the row now
 * shows. The button opens a dialog that renders the coupon's FreeText as HTML, and is clickable
 * only when that text is non-empty.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Message;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using System;
using Android.App;
using Android.Webkit;
using BrideRia.Common.Globals;

namespace ValreZo.Messages
{
    public class CouponDialogAdapter : BaseAdapter
    {
        /// <summary>
        /// The context is used to get the layout inflater. Campaign is the source of every row:
        /// Count and GetView both index Campaign.CampaignCoupons.
        /// </summary>
        public Context context;
        public Jalnerio.Core.Models.Campaigns.ChainCampaignDTO Campaign;

        //Constructor to initialize values
        public CouponDialogAdapter(Context context, Jalnerio.Core.Models.Campaigns.ChainCampaignDTO campaign)
        {
            this.context = context;
            this.Campaign = campaign;
        }

        //Create a new ViewHolder class to declear the views here itself
        class ViewHolder : Java.Lang.Object
        {
            public TextView title;
            public TextView time;
            public ImageView chain;
            public Button information;
            /// <summary>
            /// Rewritten on every bind, because a recycled row's click handler is attached once and
            /// must resolve the coupon by the row's current position.
            /// </summary>
            public int position;
        }

        /// <summary>
        /// Returns no item object, so rows are built only from Campaign inside GetView.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The row position doubles as its id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            // A null convertView means there is no row to recycle, so a new one is inflated and
            // its views are looked up once.
            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

                // The layout direction is read only at inflation, so a recycled row keeps the
                // layout it was first inflated with.
                if(AppShell.RTLDirection)
                    convertView = inflater.Inflate(ValreZo.Resource.Layout.coupon_list_view_rtl, parent, false);
                else
                    convertView = inflater.Inflate(ValreZo.Resource.Layout.coupon_list_view, parent, false);

                holder = new ViewHolder();

                holder.title = convertView.FindViewById<TextView>(Resource.Id.couponTitle);
                holder.information = convertView.FindViewById<Button>(Resource.Id.couponInformation);

                // Storing the holder on the Tag lets the else branch skip FindViewById for
                // recycled rows.
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;

                // Indexes the coupon list directly, which relies on Count having reported this
                // position as in range.
                var coupon = Campaign.CampaignCoupons[holder.position];

                holder.title.Text = coupon.CouponMessage;

                holder.information.Text = MessagesViewModel.CouponDetails.DisplayValue;

                var aq = new Com.Androidquery.AQuery(convertView);
                // The image view is looked up by id through AQuery on every bind rather than being
                // held in the ViewHolder.
                aq.Id(Resource.Id.couponImage).Image(coupon.CouponImage, true, true, 400, 0);

                // A recycled row gets one click handler, which reads the coupon the row
                // currently shows.
                if (!holder.information.HasOnClickListeners)
                    holder.information.Click += (e, i) => 
                    {
                        SafeExecute.Action(() =>
                        {
                            ShowCouponDetails(Campaign.CampaignCoupons[holder.position]);
                        });
                    };

                // The dialog shows FreeText, so a coupon with an empty FreeText gets a button that
                // cannot be clicked and the no_information_coupon background; a non-empty one gets
                // light_teal.
                holder.information.Clickable = (!string.IsNullOrEmpty(coupon.FreeText));
                holder.information.SetBackgroundResource(!string.IsNullOrEmpty(coupon.FreeText) ? Resource.Color.light_teal : Resource.Color.no_information_coupon);
            });

            return convertView;
        }

        /// <summary>
        /// Builds a fresh dialog on the current view's context each time a details button is
        /// clicked.
        /// </summary>
        private void ShowCouponDetails(Jalnerio.Core.Models.Campaigns.ChainCampaignCouponDTO coupon)
        {
            Dialog dialog = new Dialog((Context)AppShell.Current.GetCurrrentView());
            // The window feature must be requested before SetContentView, which Android requires.
            dialog.RequestWindowFeature(1);

            dialog.SetContentView(ValreZo.Resource.Layout.coupon_information_dialog);

            // A transparent window background lets only the dialog layout's own drawing show.
            dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            dialog.SetCancelable(true);

            TextView titleText = dialog.FindViewById<TextView>(Resource.Id.couponTitle);

            Button closeButton = dialog.FindViewById<Button>(Resource.Id.back);

            WebView webView = dialog.FindViewById<WebView>(Resource.Id.webView);
            // FreeText is loaded as UTF-8 HTML into the dialog's WebView.
            webView.LoadData(coupon.FreeText, "text/html; charset=UTF-8", null);

            closeButton.Text = MessagesViewModel.Close.DisplayValue;
            titleText.Text = coupon.CouponTextHeader;

            dialog.Show();

            // The close handler is attached after Show; it only dismisses this dialog instance.
            closeButton.Click += (e, i) =>
            {
                dialog.Dismiss();
            };
        }

        /// <summary>
        /// Returns 0 when either Campaign or its coupon list is null, so the list then shows no
        /// rows and GetView is not asked for any.
        /// </summary>
        public override int Count
        {
            get
            {
                return SafeExecute.Execute<int>(() =>
                {
                    return Campaign == null || Campaign.CampaignCoupons == null ? 0 : Campaign.CampaignCoupons.Count;
                });
            }
        }
    }
}
