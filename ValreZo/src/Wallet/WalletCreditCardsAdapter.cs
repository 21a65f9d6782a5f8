/*
 * Binds the saved credit cards of WalletCreditCardsViewModel to list rows showing the card number,
 * issuer description and logo, plus a Delete label while the view model is in edit mode. Each
 * GetView inflates a fresh row and ignores convertView. The ViewHolder is therefore built anew
 * each time, and the click check always finds a new view without listeners. In edit mode, tapping
 * a row passes that card and the IView given to the constructor to
 * WalletCreditCardsGuiService.AlertDelete. Outside edit mode a tap does nothing.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using BrideRia.Models.CreditCards;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using System;

namespace ValreZo.Wallet
{
    public class WalletCreditCardsAdapter : BaseAdapter
    {
        public Context context;
        public WalletCreditCardsViewModel viewModel;
        /// <summary>
        /// Passed through to AlertDelete when a row is tapped and used for nothing else here.
        /// </summary>
        private readonly IView view;

        public WalletCreditCardsAdapter(Context context, WalletCreditCardsViewModel viewModel, IView view)
        {
            this.viewModel = viewModel;
            this.context = context;
            this.view = view;
        }

        /// <summary>
        /// No item object is returned. Rows read viewModel.creditCards by position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        private class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout rootView;
            public TextView cardNumber;
            public TextView cardIssuerName;
            public ImageView creditCardImage;
            public TextView deleteCreditCard;
            public int position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            var creditCard = viewModel.creditCards[position];
            var inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

            // When RTLDirection is true the _RTL layout is inflated, as in the fragment, and the
            // layout without the suffix otherwise.
            if (AppShell.RTLDirection)
                convertView = inflater.Inflate(Resource.Layout.WalletCreditCardsLine_RTL, parent, false);
            else
                convertView = inflater.Inflate(Resource.Layout.WalletCreditCardsLine, parent, false);
            holder = new ViewHolder();
            holder.rootView = convertView.FindViewById<RelativeLayout>(Resource.Id.creditCardRelative);
            holder.cardNumber = convertView.FindViewById<TextView>(Resource.Id.cardNumber);
            holder.creditCardImage = convertView.FindViewById<ImageView>(Resource.Id.creditCardImage);
            holder.deleteCreditCard = convertView.FindViewById<TextView>(Resource.Id.deleteCreditCard);
            holder.cardIssuerName = convertView.FindViewById<TextView>(Resource.Id.cardIssuerName);
            // The Delete label text is static and the same on every row.
            holder.deleteCreditCard.Text = WalletCreditCardsViewModel.Delete.DisplayValue;
            convertView.Tag = holder;
            SafeExecute.Action(() =>
            {
                holder.position = position;

                var currentCreditCard = viewModel.creditCards[holder.position];

                holder.cardNumber.Text = currentCreditCard.CardNumber;
                holder.cardIssuerName.Text = currentCreditCard.CreditCardDetails.CardDescription;

                // The logo URL comes from the card's details. ShouldDelay defers loading while the
                // list flings. Otherwise AQuery loads the logo into creditCardImage with memory
                // and file caching and a 300-pixel target width.
                var url = currentCreditCard.CreditCardDetails.Logo;
                var aq = new Com.Androidquery.AQuery(convertView);
                if (!aq.ShouldDelay(holder.position, convertView, parent, url))
                {
                    aq.Id<Com.Androidquery.AQuery>(Resource.Id.creditCardImage).Image(url, true, true, 300, 0);
                }

                // Visibility follows isEditMode at bind time, so a change of edit mode appears
                // only once the rows are bound again.
                if (viewModel.isEditMode)
                    holder.deleteCreditCard.Visibility = ViewStates.Visible;
                else
                    holder.deleteCreditCard.Visibility = ViewStates.Gone;

                if (!holder.rootView.HasOnClickListeners)
                {
                    holder.rootView.Click += (e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            // isEditMode is read at tap time, not captured at bind time. A row
                            // tapped after edit mode ends therefore does nothing, even if its
                            // Delete label is still showing.
                            if (viewModel.isEditMode)
                            {
                                var walletService = new WalletCreditCardsGuiService();
                                // holder.position is the position this row was bound for. Rows are
                                // not reused, so it matches the card the row shows.
                                walletService.AlertDelete(viewModel.creditCards[holder.position], view);

                            }
                        });
                    };
                }
            });

            return convertView;
        }
        /*************************
        Summary: Return the wallet list count if exists.
        Arguments: Null.
        Returns: Wallet list count, int.
        **************************/
        public override int Count
        {
            get
            {
                return SafeExecute.Execute(() =>
                {
                    // Returns 0 when the view model or its creditCards list is null.
                    if (viewModel == null || viewModel.creditCards == null)
                        return 0;
                    return viewModel.creditCards.Count;
                });
            }
        }

    }


}
