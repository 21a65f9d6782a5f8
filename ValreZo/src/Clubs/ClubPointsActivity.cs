/*
 * Shows a portrait screen that lists club point balances, using a right-to-left layout when
 * AppShell.RTLDirection is true. OnCreate loads the view model from the Intent and hands it to
 * ClubPointsAdapter, which asks ClubPointsGuiService for a flat list of ClubPointsTypeBalanceModel
 * rows. The ListView then pulls each row through GetView, where recycled row views keep their
 * child views in a ViewHolder stored in the view's Tag. If the list has no rows, the TextView
 * registered as EmptyView shows the NoResult text.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Common.Services.Clubs;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using System.Collections.Generic;
using BrideRia.Models.Wallet;
using Android.Content;
using Com.Androidquery;
using ValreZo.Main;

namespace ValreZo.Clubs
{
    /// <summary>
    /// ClubPointsActivity
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class ClubPointsActivity : MainNavigationActivity
    {
        private ListView listView;
        private LinearLayout horizontalScrollView;
        private ClubPointsViewModel viewModel;
        private ClubPointsAdapter clubPointsAdapter;
        private TextView emptyList;

        /// <summary>
        /// OnCreate
        /// </summary>
        /// <param name="savedInstanceState">saved instance state</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base class must run first; the layout is chosen only after it, and views can
            // only be looked up once SetContentView has inflated that layout.
            base.OnCreate(savedInstanceState);
            if (AppShell.RTLDirection == true)
            {
                SetContentView(Resource.Layout.ClubPointsLayout_RTL);
            }
            else
            {
                SetContentView(Resource.Layout.ClubPointsLayout);
            }
            SafeExecute.Action(() =>
            {
                // The current field value is passed in alongside the Intent; the returned object
                // replaces it.
                this.viewModel = (ClubPointsViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);
                listView = FindViewById<ListView>(Resource.Id.listView);
                emptyList = FindViewById<TextView>(Resource.Id.emptyList);
                // With no view model, no adapter is attached, so the list stays blank and the
                // empty-text setup below is skipped too.
                if (this.viewModel != null)
                {
                    SetNavigationBarTitle(ClubPointsViewModel.BalancePointsClubs.DisplayValue, false);
                    clubPointsAdapter = new ClubPointsAdapter(this, this.viewModel);
                    listView.Adapter = clubPointsAdapter;
                    emptyList.Text = ClubPointsViewModel.NoResult.DisplayValue;
                    // The ListView shows this TextView only while the adapter's Count is zero.
                    listView.EmptyView = emptyList;
                }
            });
        }
    }

    /// <summary>
    /// ClubPointsAdapter
    /// </summary>
    public class ClubPointsAdapter : BaseAdapter
    {
        /// <summary>
        /// ViewHolder
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// The row index this holder was last bound to; GetView overwrites it on each bind
            /// because the view, and its holder, are reused for other rows.
            /// </summary>
            public int position;
            public TextView clubDescription;
            public TextView clubFreeText;
            public TextView totalPoints;
            public TextView pointsTypeDescription;
        }
        /// <summary>
        /// AdapterContext
        /// </summary>
        public Context context;
        /// <summary>
        /// ClubPointsTypeBalance
        /// </summary>
        public List<ClubPointsTypeBalanceModel> clubPointsTypeBalance;

        /// <summary>
        /// ClubPointsAdapter
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="viewModel">view model</param>
        public ClubPointsAdapter(Context context, ClubPointsViewModel viewModel)
        {
            this.context = context;

            // The list is filled here, so Count and GetView can be used as soon as the constructor
            // returns.
            RefreshDataSource(viewModel);
        }

        /// <summary>
        /// RefreshDataSource
        /// </summary>
        /// <param name="clubPointsViewModel">club points view model</param>
        public void RefreshDataSource(ClubPointsViewModel clubPointsViewModel)
        {
            // This replaces the list reference but does not notify the ListView; a caller
            // refreshing a visible list must also call NotifyDataSetChanged for the rows to
            // redraw.
            clubPointsTypeBalance = ClubPointsGuiService.GenerateClubPointsTypeBalanceList(clubPointsViewModel);
        }

        /// <summary>
        /// GetPointsList
        /// </summary>
        /// <returns>points list</returns>
        public List<ClubPointsTypeBalanceModel> GetPointsList()
        {
            return clubPointsTypeBalance;
        }

        /// <summary>
        /// GetItem
        /// </summary>
        /// <param name="position">position</param>
        /// <returns>item</returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // No item object is returned for any position; row data is read through GetPointsList
            // or the list field instead.
            return null;
        }

        /// <summary>
        /// GetItemId
        /// </summary>
        /// <param name="position">position</param>
        /// <returns>item id</returns>
        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids are only stable while the list is not
            // replaced.
            return position;
        }

        /// <summary>
        /// GetView
        /// </summary>
        /// <param name="position">position</param>
        /// <param name="convertView">convert view</param>
        /// <param name="parent">parent</param>
        /// <returns>view</returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            // A null convertView means the ListView has no recycled row, so one is inflated and
            // its children are looked up once. Otherwise the holder saved in Tag is reused, which
            // skips repeated FindViewById calls.
            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection == true)
                {
                    convertView = inflater.Inflate(Resource.Layout.ClubPointsListItem_RTL, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.ClubPointsListItem, parent, false);
                }

                // ViewHolder derives from Java.Lang.Object so it can be stored in the Java-side
                // View.Tag.
                holder = new ViewHolder();
                holder.clubDescription = convertView.FindViewById<TextView>(Resource.Id.clubDescription);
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
                // The "0.##" format keeps at most two decimals and drops trailing zeros, so 3
                // shows as "3", 12.5 as "12.5" and 1.256 as "1.26".
                holder.totalPoints.Text = clubPointsTypeBalance[holder.position].TotalPoints.ToString("0.##");
                AQuery aq = new AQuery(convertView);
                // The logo is only requested when ShouldDelay returns false for this position and
                // URL. The flags passed to Image turn on memory and file caching, and 300 is the
                // target width.
                if (!aq.ShouldDelay(holder.position, convertView, parent, clubPointsTypeBalance[holder.position].ClubLogo))
                    aq.Id(Resource.Id.clubImage).Image(clubPointsTypeBalance[holder.position].ClubLogo, true, true, 300, 0);
                holder.clubDescription.Text = clubPointsTypeBalance[holder.position].ClubDescription;
                holder.clubFreeText.Text = clubPointsTypeBalance[holder.position].ChainDescription;
                holder.pointsTypeDescription.Text = clubPointsTypeBalance[holder.position].PointsTypeDescription;
            });

            return convertView;
        }

        /// <summary>
        /// Count
        /// </summary>
        public override int Count
        {
            get
            {
                // The count comes straight from the list; a failure such as a null list is handled
                // inside SafeExecute.Execute, which decides the value returned.
                return SafeExecute.Execute(() =>
                {
                    return clubPointsTypeBalance.Count;
                });
            }
        }
    }
}
