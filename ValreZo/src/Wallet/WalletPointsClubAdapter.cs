/*
 * Binds club point balances to list rows. The constructor asks WalletClubPointsGuiService to build
 * one ClubPointsTypeBalanceModel list from the view model, and GetView and Count read only that
 * list afterwards. Each row shows the club and chain descriptions, the points type, the total
 * points and the club logo. Inflated rows are recycled through a ViewHolder kept in the row's Tag.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.RetailChains;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using System.Collections.Generic;

namespace ValreZo.Wallet
{
    public class WalletPointsClubAdapter : BaseAdapter
    {
        public Context context;
        public List<ClubPointsTypeBalanceModel> clubPointsTypeBalance;

        public WalletPointsClubAdapter(Context context, WalletClubPointsViewModel viewModel)
        {
            this.context = context;
            // The list is built once here. Later view-model changes show only when a new adapter
            // is created, as the club-points screen does on each Refresh.
            clubPointsTypeBalance = WalletClubPointsGuiService.GenerateClubPointsTypeBalanceList(viewModel);
        }

        public List<ClubPointsTypeBalanceModel> GetWalletPointsList()
        {
            return clubPointsTypeBalance;
        }

        /// <summary>
        /// No item object is returned. Rows read clubPointsTypeBalance by position.
        /// </summary>
        public override Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        private class ViewHolder : Object
        {
            public int position;
            public TextView clubDescription;
            public TextView clubFreeText;
            public TextView totalPoints;
            public TextView pointsTypeDescription;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                var inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                // Inflation and view lookups run only for a new row. A recycled row reuses the
                // ViewHolder from its Tag.
                if (AppShell.RTLDirection)
                    convertView = inflater.Inflate(Resource.Layout.walletClubPointsLine_RTL, parent, false);
                else
                    convertView = inflater.Inflate(Resource.Layout.walletClubPointsLine, parent, false);

                holder = new ViewHolder();
                holder.clubDescription = convertView.FindViewById<TextView>(Resource.Id.clubFreeChainName);
                holder.clubFreeText = convertView.FindViewById<TextView>(Resource.Id.clubFreeText);
                holder.totalPoints = convertView.FindViewById<TextView>(Resource.Id.totalPoints);
                holder.pointsTypeDescription = convertView.FindViewById<TextView>(Resource.Id.pointsTypeDescription);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                // The 0.## format keeps at most two decimals and drops trailing zeros: 12.5 shows
                // as 12.5, 3.456 as 3.46 and 7.00 as 7.
                holder.totalPoints.Text = clubPointsTypeBalance[holder.position].TotalPoints.ToString("0.##");

                //logo
                var aq = new Com.Androidquery.AQuery(convertView);
                // ShouldDelay defers the logo while the list flings. Otherwise AQuery loads
                // ClubLogo into clubImageLogo with memory and file caching and a 300-pixel target
                // width.
                if (!aq.ShouldDelay(holder.position, convertView, parent, clubPointsTypeBalance[holder.position].ClubLogo))
                {
                    aq.Id<Com.Androidquery.AQuery>(Resource.Id.clubImageLogo).Image(clubPointsTypeBalance[holder.position].ClubLogo, true, true, 300, 0);
                }

                // The view held as clubDescription is the one with id clubFreeChainName, and the
                // one held as clubFreeText gets the chain description.
                holder.clubDescription.Text = clubPointsTypeBalance[holder.position].ClubDescription;
                holder.clubFreeText.Text = clubPointsTypeBalance[holder.position].ChainDescription;
                holder.pointsTypeDescription.Text = clubPointsTypeBalance[holder.position].PointsTypeDescription;

            });

            return convertView;
        }
        /*************************
        Summary: Return the club Points list count if exists.
        Arguments: Null.
        Returns: Wallet list count, int.
        **************************/
        public override int Count
        {
            get
            {
                return SafeExecute.Execute(() =>
                {
                    // Counts the list built in the constructor, with no null check before reading
                    // it.
                    return clubPointsTypeBalance.Count;
                });
            }
        }

    }
}
