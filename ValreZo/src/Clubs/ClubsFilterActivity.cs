/*
 * Shows the club category filter screen: a list of categories the user checks, plus a summary line
 * naming the chosen ones. The view model comes from the Intent, or from SetViewModel, and is
 * handed to ClubsFilterAdapter, which records each choice in the category's IsShow flag. OK only
 * closes the screen, and Clear resets every flag.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.Clubs;
using Com.Androidquery;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Helpers.UI;
using ValreZo.Main;
using Environment = System.Environment;

namespace ValreZo.Clubs
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ClubsFilterActivity : MainNavigationActivity
	{
		private TextView ok;
		private TextView clear;
		private TextView filterText;
		public ClubsViewModel viewModel;
		private ListView listView;
		private ClubsFilterAdapter filterAdapter;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (AppShell.RTLDirection)
			{
				SetContentView(Resource.Layout.activity_categorypicker_rtl);
			}
			else
			{
				SetContentView(Resource.Layout.activity_categorypicker);
			}
			listView = FindViewById<ListView>(Resource.Id.catList);
			ok = FindViewById<TextView>(Resource.Id.ok);
			clear = FindViewById<TextView>(Resource.Id.clear);
			filterText = FindViewById<TextView>(Resource.Id.filterText);
			// The guard keeps a second handler from being attached when the view already has one.
			if (!ok.HasOnClickListeners)
			{
				ok.Click += OkOnClick;
			}
			ok.Text = ClubsViewModel.Ok.DisplayValue;
			if (!clear.HasOnClickListeners)
			{
				clear.Click += ClearOnClick;
			}
			SafeExecute.Action(() =>
			{
				viewModel = (ClubsViewModel) AndroidGuiService.LoadViewModel(viewModel, Intent);
				SetNavigationBarTitle(ClubsViewModel.FilterTitle.DisplayValue,false);
                // Without a view model the list gets no adapter and the Clear button keeps the
                // text from its layout.
                if (viewModel != null)
				{
					filterAdapter = new ClubsFilterAdapter(this, viewModel, filterText);
					listView.Adapter = filterAdapter;
					clear.Text = ClubsViewModel.Clear.DisplayValue;
				}
			});
		}

		public override void WillExit()
		{
			base.WillExit();
			// Only the summary text is cleared on exit; the IsShow flags in the view model keep
			// their values.
			if (filterText != null)
			{
				filterText.Text = "";
			}
		}
        public override void SetViewModel(Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel viewModel)
        {
            this.viewModel = (ClubsViewModel)viewModel;
        }

        private void OkOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(() =>
			{
				Finish();
			});
		}

		private void ClearOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(() =>
			{
				// Unchecks every category, then empties the summary and redraws the rows so each
				// checkbox shows as unchecked.
				for (int i = 0; i < viewModel.ClubCategoryViewModels.Count; i++)
				{
					viewModel.ClubCategoryViewModels[i].IsShow = false;
				}
				filterText.Text = "";
				filterAdapter.NotifyDataSetChanged();
			});
		}
	}
}
