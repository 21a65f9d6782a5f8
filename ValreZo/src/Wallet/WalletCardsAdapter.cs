/*
 * Binds the gift-card list of the wallet screen. Each row shows one card from the view model's
 * Cards list with its chain name, balance, number, expiry date and the chain's image, taken from
 * the RetailChains entry whose ChainCode matches the card. GetView recycles inflated rows through
 * a ViewHolder kept in the row's Tag. GetView and Count both read viewModel.Cards, so rows follow
 * whatever order that list has when the adapter is bound. Pending-benefit rows get a selector
 * foreground, a visible gift icon and a click handler that opens
 * PendingBenefitsGuiService.EditBenefits for the card at the position stored in the frame's Tag.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.PendingBenefits;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.CrosPay;
using BrideRia.Models.RetailChains;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace ValreZo.Wallet
{
    public class WalletCardsAdapter : BaseAdapter
    {
        public Context context;
        /// <summary>
        /// Filled once in the constructor with the card references from viewModel.Cards, so later
        /// changes to that list do not reach it. GetView and Count read viewModel.Cards directly
        /// instead.
        /// </summary>
        public List<CrossPayCardData> WalletList;
        private WalletGiftCardsViewModel viewModel;
        MobileUserPendingBenefitsModel pendingBenefits;
        /// <summary>
        /// Shared by all rows: it holds the chain of the row bound last, or of the card tapped
        /// last, and is overwritten on each bind.
        /// </summary>
        private RetailChainModel currentChain;
        private CrossPayCardData CurrentCard;

        public WalletCardsAdapter(Context context, WalletGiftCardsViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
            WalletList = new List<CrossPayCardData>();
            WalletList.AddRange(viewModel.Cards);
        }


        public List<CrossPayCardData> GetWalletList()
        {
            return WalletList;
        }

        /// <summary>
        /// No item object is handed out. Rows are bound by index into viewModel.Cards, and
        /// GetItemId just returns the position.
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
        /// Caches a row's child views so a recycled row skips the FindViewById lookups. It is
        /// stored in the row's Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public FrameLayout frameWalletGiftCards;
            public TextView balence;
            public ImageView GiftImage;
            public TextView cardNumber;
            public TextView walletName;
            public TextView validityDate;
            public TextView currentBalance;
            public int position;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                // Runs only for a new row, and the RTL flag picks which layout to inflate.
                var inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                if (AppShell.RTLDirection)
                    convertView = inflater.Inflate(Resource.Layout.walletGiftCardsLine_RTL, parent, false);
                else
                    convertView = inflater.Inflate(Resource.Layout.walletGiftCardsLine, parent, false);
                holder = new ViewHolder();
                holder.frameWalletGiftCards = convertView.FindViewById<FrameLayout>(Resource.Id.frameWalletGiftCards);
                holder.balence = convertView.FindViewById<TextView>(Resource.Id.balence);
                holder.cardNumber = convertView.FindViewById<TextView>(Resource.Id.cardNumber);
                holder.walletName = convertView.FindViewById<TextView>(Resource.Id.walletGiftCardsName);
                holder.currentBalance = convertView.FindViewById<TextView>(Resource.Id.currentBalance);
                holder.validityDate = convertView.FindViewById<TextView>(Resource.Id.validityDate);
                holder.GiftImage = convertView.FindViewById<ImageView>(Resource.Id.GiftImage);
                // The label comes from a static DisplayValue and is the same for every row, so it
                // is set once when the row is created rather than on each bind.
                holder.currentBalance.Text = WalletGiftCardsViewModel.CurrentBalance.DisplayValue;
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                var card = viewModel.Cards[holder.position];
                // List.Find yields null when no chain has the card's ChainCode. The name and image
                // reads further down depend on a match.
                currentChain = viewModel.RetailChains.Chains.Find(chain => chain.ChainCode.Equals(card.ChainCode));
                if (card.IsPendingBenefit)
                {
                    holder.frameWalletGiftCards.Foreground = context.Resources.GetDrawable(Resource.Drawable.selector_wallet_background);
                    holder.GiftImage.Visibility = ViewStates.Visible;
                    // The position goes into the frame's Tag because the click handler is attached
                    // once per frame. At tap time it must look up the card the recycled row shows
                    // now, not the one it first showed.
                    holder.frameWalletGiftCards.Tag = holder.position;
                    // A handler is attached only the first time this frame shows a pending
                    // benefit. It stays when the row is reused for a plain card, and a tap there
                    // does nothing.
                    if (!holder.frameWalletGiftCards.HasOnClickListeners)
                    {
                        holder.frameWalletGiftCards.Click += async (object e, EventArgs i) =>
                        {

                            // Example: a frame first bound at position 2 and later recycled to
                            // position 7 has Tag 7, so the tap reads Cards[7].
                            card = viewModel.Cards[(int)holder.frameWalletGiftCards.Tag];
                            if (!card.IsPendingBenefit)
                                return;
                            currentChain = viewModel.RetailChains.Chains.Find(chain => chain.ChainCode.Equals(card.ChainCode));
                            new PendingBenefitsGuiService().EditBenefits(card, currentChain);

                        };
                    }
                }
                else
                {
                    holder.GiftImage.Visibility = ViewStates.Gone;
                    // The Tag is kept current for plain cards too, so a handler left on a reused
                    // frame reads this row's card before the IsPendingBenefit check.
                    holder.frameWalletGiftCards.Tag = holder.position;
                    // The foreground is reset explicitly because a recycled row may still carry
                    // the pending-benefit selector.
                    holder.frameWalletGiftCards.Foreground = new ColorDrawable(Android.Graphics.Color.Transparent);
                }
                holder.walletName.Text = currentChain.ChainName;
                holder.balence.Text = card.MoneyBalance.ToString();
                holder.cardNumber.Text = card.CardNumber;
                // The expiry uses the app-wide day-month-year format. Below, valid cards get a
                // fixed hex colour and invalid ones red.
                holder.validityDate.Text = card.ExpirationDate.ToString(Global.DateFormatDMY);
                if (card.IsValid)
                {
                    holder.validityDate.SetTextColor(Android.Graphics.Color.ParseColor("#7D7D7D"));
                }
                else
                {
                    holder.validityDate.SetTextColor(Android.Graphics.Color.Red);
                }
                // Raises the balance text above its siblings in z-order so overlapping views in
                // the frame do not cover it.
                holder.balence.BringToFront();

                var url = currentChain.PriPaidUrlAddress;
                var aq = new Com.Androidquery.AQuery(convertView);
                // AQuery's ShouldDelay returns true while the list is flinging, which defers the
                // download. Otherwise the chain's image is loaded into the creditCardImage view
                // with memory and file caching and a 300-pixel target width.
                if (!aq.ShouldDelay(holder.position, convertView, parent, url))
                {
                    aq.Id<Com.Androidquery.AQuery>(Resource.Id.creditCardImage).Image(url, true, true, 300, 0);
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
                // Returns 0 when the view model or its Cards list is null, so an adapter bound
                // before data arrives shows an empty list.
                return SafeExecute.Execute(() =>
                {
                    if (viewModel == null || viewModel.Cards == null)
                        return 0;
                    return viewModel.Cards.Count;
                });
            }
        }

    }
}
