/*
 * Shows a list of sale categories with a check mark on each row, and lets the user switch rows on
 * and off before returning with OK. The activity and its FilterAdapter share one SalesViewModel.
 * Tapping a row writes IsShow on that category's view model at once, Clear sets every IsShow back
 * to false, and OK only closes the screen. Whatever holds the same view model therefore sees the
 * selections without a save step. The view model comes from SetViewModel or from the Intent in
 * OnCreate, and the list and buttons are only set up when it is not null.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Services;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Common.ViewModels.Sales;
using ValreZo.Main;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Java.Lang;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.Sales
{
	[Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SalesFilterActivity : MainNavigationActivity
    {
		private Button ok;
		private Button clear;
		/// <summary>
		/// Public so the same instance can be read or set from outside. SetViewModel assigns it,
		/// and OnCreate passes its current value to LoadViewModel.
		/// </summary>
		public SalesViewModel viewModel;

		private ListView listView;

		private FilterAdapter filterAdapter;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

			// Each screen has a separate right-to-left layout. Both layouts must define the same
			// ids, because the lookups below do not depend on which one was chosen.
			if(AppShell.RTLDirection)
			    SetContentView(Resource.Layout.sales_filter_rtl);
			else
				SetContentView(Resource.Layout.sales_filter);


			listView = FindViewById<ListView>(Resource.Id.sales_filter_list_view);
			ok = FindViewById<Button>(Resource.Id.sales_filter_ok_button);
			clear = FindViewById<Button>(Resource.Id.sales_filter_clear_button);
					
			SafeExecute.Action(delegate 
				{
					// The current field value and the Intent go to LoadViewModel, and the result
					// is cast to SalesViewModel. If the result is some other view model type, the
					// cast throws inside this delegate.
					viewModel = (SalesViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);
					SetNavigationBarTitle(ClubsViewModel.FilterTitle.DisplayValue, false);

					// With no view model, the list gets no adapter and the buttons keep their
					// layout text and get no handlers.
					if (viewModel != null)
					{
						filterAdapter = new FilterAdapter(this, viewModel);

						listView.Adapter = filterAdapter;

						// The HasOnClickListeners checks keep OnCreate from adding a second
						// handler to a button that already has one.
						if (!ok.HasOnClickListeners)
						{
							ok.Click += OkOnClick;
						}
						ok.Text = ClubsViewModel.Ok.DisplayValue;
						if (!clear.HasOnClickListeners)
						{
							clear.Click += ClearOnClick;
						}
						clear.Text = ClubsViewModel.Clear.DisplayValue;
					}
				});
        }


		public override void SetViewModel(BaseViewModel viewModel)
		{
			this.viewModel = (SalesViewModel) viewModel;
		}

		/// <summary>
		/// Tapped rows already changed the shared view model, so closing the activity is all OK has
		/// to do.
		/// </summary>
		private void OkOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(delegate
				{
					Finish();
				});
		}

		private void ClearOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(delegate
				{
					// Every category is reset, including rows that are scrolled off screen.
					// NotifyDataSetChanged then makes GetView redraw the visible rows with their
					// check images hidden.
					for (var i = 0; i < viewModel.SaleCategoryViewModels.Count; i++)
					{
						viewModel.SaleCategoryViewModels[i].IsShow = false;
					}

					filterAdapter.NotifyDataSetChanged();
				});
		}
	}

	/// <summary>
	/// Binds each row to the SaleCategoryViewModels entry at the same position and lets a tap on a
	/// row toggle that entry's IsShow flag.
	/// </summary>
	public class FilterAdapter : BaseAdapter
	{
		public Context context;
		private SalesViewModel viewModel;
		public FilterAdapter(Context context, SalesViewModel viewModel)
		{
			this.viewModel = viewModel;
			this.context = context;
		}

		/// <summary>
		/// No item object is returned, so rows are always reached through the view model by
		/// position.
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
		/// Uses the view holder pattern: a row view is inflated only when there is no recycled view
		/// to reuse, and the holder kept in Tag saves the child lookups on later binds.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			if (convertView == null)
			{
				var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
				if(AppShell.RTLDirection)
					convertView = inflater.Inflate(Resource.Layout.filter_adapter_rtl, parent, false);
				else
					convertView = inflater.Inflate(Resource.Layout.filter_adapter, parent, false);
				holder = new ViewHolder();
				holder.filterName = convertView.FindViewById<TextView>(Resource.Id.filter_adapter_text);
				holder.checkImage = convertView.FindViewById<ImageView>(Resource.Id.filter_adapter_show_check);
				holder.adapterFilterRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.filter_adapter);
				convertView.Tag = holder;
			}
			else
			{
				holder = (ViewHolder)convertView.Tag;
			}

			SafeExecute.Action(delegate
				{

					// The position is stored on the holder at every bind. The click handler below
					// is attached only once per row view and reads holder.position when tapped, so
					// a recycled row toggles the category it shows now.
					holder.position = position;
					holder.filterName.Text = viewModel.SaleCategoryViewModels[holder.position].CategoryModel.CategoryDescription;

					if (!holder.adapterFilterRelative.HasOnClickListeners)
					{
						holder.adapterFilterRelative.Click += delegate(object sender, EventArgs args)
						{   
							FilterRelativeClick(holder, holder.position);
						};
					}

					// The check image is drawn from the view model flag on every bind, which is
					// how Clear's NotifyDataSetChanged reaches the screen.
					if (viewModel.SaleCategoryViewModels[position].IsShow)
					{
						holder.checkImage.Visibility = ViewStates.Visible;
					}
					else
					{
						holder.checkImage.Visibility = ViewStates.Invisible;
					}

				});

			return convertView;
		}

		/// <summary>
		/// Flips the flag and updates this row's image right away, without notifying the adapter.
		/// </summary>
		private void FilterRelativeClick(ViewHolder holder, int position)
		{
			if (!viewModel.SaleCategoryViewModels[position].IsShow)
			{
				holder.checkImage.Visibility = ViewStates.Visible;
				viewModel.SaleCategoryViewModels[position].IsShow = true;
			}
			else
			{
				holder.checkImage.Visibility = ViewStates.Gone;
				viewModel.SaleCategoryViewModels[position].IsShow = false;
			}
		}

		/// <summary>
		/// The row count is read from SalesList.ClubsCategories.Categories through
		/// SafeExecute.Execute.
		/// </summary>
		public override int Count
		{
			get
			{
				return SafeExecute.Execute(delegate
					{
						return viewModel.SalesList.ClubsCategories.Categories.Count;
					});
			}
		}

		/// <summary>
		/// Inherits Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public RelativeLayout adapterFilterRelative;
			public TextView filterName;
			public ImageView checkImage;
			public int position;
		}
	}
}
