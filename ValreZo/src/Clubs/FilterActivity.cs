/*
 * Shows a portrait screen for choosing which club categories to filter by, using an RTL layout
 * when AppShell.RTLDirection is true. The screen shares its FilterViewModel and its summary
 * TextView with FilterAdapter, which toggles each category's IsShow flag and rewrites the summary
 * text. OK passes the view model to its FilterAction callback and closes the screen. Clear resets
 * every flag and the summary, then tells the adapter to redraw the checkboxes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Square.Picasso;
using ValreZo.Main;

namespace ValreZo.Clubs
{
    /// <summary>
    /// FilterActivity
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FilterActivity : MainNavigationActivity
    {
        private TextView ok;
        private TextView clear;
        private TextView filterText;
        /// <summary>
        /// This is public and can also be replaced through SetViewModel; OnCreate passes its
        /// current value to LoadViewModel and stores the result.
        /// </summary>
        public FilterViewModel viewModel;
        private ListView listView;
        private FilterAdapter filterAdapter;

        /// <summary>
        /// OnCreate
        /// </summary>
        /// <param name="bundle">bundle</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (AppShell.RTLDirection == true)
            {
                SetContentView(Resource.Layout.FilterLayout_RTL);
            }
            else
            {
                SetContentView(Resource.Layout.FilterLayout);
            }
            listView = FindViewById<ListView>(Resource.Id.listView);
            ok = FindViewById<TextView>(Resource.Id.ok);
            clear = FindViewById<TextView>(Resource.Id.clear);
            filterText = FindViewById<TextView>(Resource.Id.filterText);

            SafeExecute.Action(() =>
            {
                this.viewModel = (FilterViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(ClubsViewModel.FilterTitle.DisplayValue, false);
                if (viewModel != null)
                {
                    // The adapter writes the summary of selected categories into filterText, so
                    // both views must be found before this point.
                    filterAdapter = new FilterAdapter(this, viewModel, filterText);
                    listView.Adapter = filterAdapter;
                    // These checks stop a second handler from being attached if the setup runs
                    // again on the same views.
                    if (!ok.HasOnClickListeners)
                    {
                        ok.Click += OkOnClick;
                    }
                    if (!clear.HasOnClickListeners)
                    {
                        clear.Click += ClearOnClick;
                    }
                    ok.Text = FilterViewModel.Ok.DisplayValue;
                    clear.Text = FilterViewModel.Clear.DisplayValue;
                    // This fills the summary from categories already flagged IsShow, so earlier
                    // choices show up as soon as the screen opens.
                    filterAdapter.SetResult();
                }
            });
        }

        /// <summary>
        /// WillExit
        /// </summary>
        public override void WillExit()
        {
            base.WillExit();
            // The summary is cleared when leaving the screen; the null check covers an exit before
            // OnCreate has found the view.
            if (filterText != null)
                filterText.Text = "";
        }

        /// <summary>
        /// SetViewModel
        /// </summary>
        /// <param name="viewModel">view model</param>
        public override void SetViewModel(BaseViewModel viewModel)
        {
            this.viewModel = (FilterViewModel)viewModel;
        }

        /// <summary>
        /// OkOnClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="eventArgs">event argument</param>
        private void OkOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // The selected categories are carried by the view model itself, so the callback
                // receives the whole model rather than a separate result.
                if (viewModel.FilterAction != null)
                    viewModel.FilterAction(viewModel);
                Finish();
            });
        }

        /// <summary>
        /// ClearOnClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="eventArgs">event argument</param>
        private void ClearOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                if (viewModel.Categories != null)
                {
                    for (var i = 0; i < viewModel.Categories.Count; i++)
                    {
                        viewModel.Categories[i].IsShow = false;
                    }
                }
                filterText.Text = string.Empty;
                // The flags live only in the view model, so the list must rebind for every visible
                // checkbox to show as unchecked.
                filterAdapter.NotifyDataSetChanged();
            });
        }
    }
}
