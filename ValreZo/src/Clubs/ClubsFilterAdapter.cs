/*
 * Binds each club category to a row with an icon, a name and a checkbox, and keeps a shared
 * summary TextView that lists the checked categories joined by " , ". Row state lives in the
 * IsShow flags of the view model's ClubCategoryViewModels. A tap on the row or on its checkbox
 * toggles that flag through FilterRelativeClick, and GetView reapplies the flags whenever a row is
 * drawn. The row count comes from ClubsList.ClubsCategories.Categories while rows index
 * ClubCategoryViewModels, so both lists are expected to have the same length.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using BrideRia.Common.ViewModels.Clubs;
using Com.Androidquery;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Helpers.UI;
using ValreZo.Main;
using Environment = System.Environment;

namespace ValreZo.Clubs
{
	public class ClubsFilterAdapter : BaseAdapter

	{
		public Context context;
		private ClubsViewModel viewModel;
		private TextView filterResult;

		/// <summary>
		/// Stored in the row view's Tag so recycled rows skip the FindViewById lookups; position is
		/// refreshed on every bind.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public RelativeLayout adapterFilterRelative;
			public TextView filterName;
			public CheckBox checkBox;
			public ImageView icon;
			public int position;
		}

		public ClubsFilterAdapter(Context context, ClubsViewModel viewModel,  TextView filterText)
		{
			this.filterResult = filterText;
			this.viewModel = viewModel;
			this.context = context;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Rows are looked up by position in the view model, not through this method.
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
				var inflater = (LayoutInflater) context.GetSystemService("layout_inflater");
				if (AppShell.RTLDirection)
				{
					convertView = inflater.Inflate(Resource.Layout.adapter_filter_rtl, parent, false);
				}
				else
				{
					convertView = inflater.Inflate(Resource.Layout.adapter_filter, parent, false);
				}
				holder = new ViewHolder();
				holder.filterName = convertView.FindViewById<TextView>(Resource.Id.filterName);
				holder.checkBox = convertView.FindViewById<CheckBox>(Resource.Id.checkBox);
				holder.icon = convertView.FindViewById<ImageView>(Resource.Id.icon);
				holder.adapterFilterRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.adapterFilterRelative);
				convertView.Tag = holder;
			}
			else
			{
				holder = (ViewHolder) convertView.Tag;
			}
			SafeExecute.Action(() =>
			{
				holder.position = position;
				// Alternating shading: even positions such as 0 and 2 get the tinted background,
				// and odd positions stay transparent.
				if ((holder.position % 2) != 0)
				{
					holder.adapterFilterRelative.SetBackgroundColor(Color.Transparent);
				}
				else
				{
					holder.adapterFilterRelative.SetBackgroundColor(Color.ParseColor("#80DAE0D4"));
				}
			
				AQuery aQuery = new AQuery(holder.icon);
				// AQuery may hold the image back while the list scrolls fast; otherwise it loads
				// the category image into the icon at a width of 300.
				if (!aQuery.ShouldDelay(holder.position, holder.icon, parent, viewModel.ClubCategoryViewModels[holder.position].CategoryModel.CategoryImage))
				{
					aQuery.Id(Resource.Id.icon).Image(viewModel.ClubCategoryViewModels[holder.position].CategoryModel.CategoryImage, true, true, 300, 0);
				}

				holder.filterName.Text = viewModel.ClubCategoryViewModels[holder.position].CategoryModel.CategoryDescription;
				// Handlers are attached once per row view and read holder.position only when
				// tapped, so a recycled row acts on the category it currently shows.
				if (!holder.adapterFilterRelative.HasOnClickListeners)
				{
					holder.adapterFilterRelative.Click += (sender, args) => { FilterRelativeClick(holder, holder.position); };
				}
				if (!holder.checkBox.HasOnClickListeners)
				{
					holder.checkBox.Click += (sender, args) => { FilterRelativeClick(holder, holder.position); };
				}

				if (viewModel.ClubCategoryViewModels[holder.position].IsShow)
				{
					// Rows are redrawn on every scroll, so a checked category is appended to
					// the summary only when it is not listed there yet.
					if (!IsCategoryListed(viewModel.ClubCategoryViewModels[holder.position].CategoryModel.CategoryDescription))
					{
						AddCategory(holder.position);
					}
					holder.checkBox.Checked = true;
				}
				else
				{
					holder.checkBox.Checked = false;
				}
			});
			return convertView;
		}

		private void FilterRelativeClick(ViewHolder holder, int position)
		{
			SafeExecute.Action(() =>
			{
				// Checking appends the name to the summary; unchecking rebuilds the summary from
				// all the categories that are still checked.
				if (!viewModel.ClubCategoryViewModels[position].IsShow)
				{
					AddCategory(position);
					holder.checkBox.Checked = true;
					viewModel.ClubCategoryViewModels[position].IsShow = true;
				}
				else
				{
					holder.checkBox.Checked = false;
					viewModel.ClubCategoryViewModels[position].IsShow = false;
					filterResult.Text = "";
					for (int i = 0; i < viewModel.ClubCategoryViewModels.Count; i++)
					{
						if (viewModel.ClubCategoryViewModels[i].IsShow)
						{
							// Each name gets a " , " prefix and the first two characters are cut
							// below. With A and B checked, " , A , B" becomes " A , B". With none
							// checked the text stays empty.
							filterResult.Text = filterResult.Text + " , " +
							                    viewModel.ClubCategoryViewModels[i].CategoryModel.CategoryDescription;
						}
					}
					if (filterResult.Text.Length > 2)
					{
						filterResult.Text = filterResult.Text.Substring(2);
					}
				}
			});
		}

		private bool IsCategoryListed(string description)
		{
			// The summary is split on commas and each entry is trimmed before comparing, so "A ,
			// B" yields A and B.
			foreach (var entry in (filterResult.Text ?? "").Split(','))
			{
				if (entry.Trim() == (description ?? "").Trim())
				{
					return true;
				}
			}
			return false;
		}

		public void AddCategory(int position)
		{
			SafeExecute.Action(() =>
			{
				// The first name goes in without a separator, and each later name follows " , ".
				if (string.IsNullOrEmpty(filterResult.Text) || filterResult.Text.Equals(""))
				{
					filterResult.Text = viewModel.ClubCategoryViewModels[position].CategoryModel.CategoryDescription;
				}
				else
				{
					filterResult.Text = filterResult.Text + " , " + viewModel.ClubCategoryViewModels[position].CategoryModel.CategoryDescription;
				}
			});
		}

		public override int Count => SafeExecute.Execute(() =>
		{
			return viewModel.ClubsList.ClubsCategories.Categories.Count;
		});
	}
}
