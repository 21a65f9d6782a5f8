/*
 * Binds the clubs list rows, taking each club's name and logo from the view model's
 * ClubsListSearch.MobileUserClubs. Rows are inflated once in the RTL or LTR layout and then reused
 * through a ViewHolder stored in the view's Tag. The owning fragment swaps the viewModel field and
 * calls NotifyDataSetChanged to redraw.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Clubs;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;

using Com.Androidquery;

namespace ValreZo.Clubs
{
	public class ClubsAdapter : BaseAdapter
	{
		public Context context;
		/// <summary>
		/// Count and GetView read the club list through this field each time, so replacing it
		/// changes what the next redraw shows.
		/// </summary>
		public ClubsViewModel viewModel;

		public ClubsAdapter(Context context, ClubsViewModel viewModel)
		{
			this.viewModel = viewModel;
			this.context = context;
		}

		public override Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;

			// With no recycled row, a new one is inflated and its child views are looked up once;
			// a recycled row gets the same holder back from Tag.
			if (convertView == null)
			{
				var inflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
				convertView = AppShell.RTLDirection
					? inflater.Inflate(Resource.Layout.clubs_list_layout_rtl, parent, false)
					: inflater.Inflate(Resource.Layout.clubs_list_layout, parent, false);
				holder = new ViewHolder();

				holder.clubName = convertView.FindViewById<TextView>(Resource.Id.text_club_name);
				holder.numberOfBrenches = convertView.FindViewById<TextView>(Resource.Id.number_of_branches_text);
				holder.logoImage = convertView.FindViewById<ImageView>(Resource.Id.image_club_logo);

				convertView.Tag = holder;
			}
			else
			{
				holder = (ViewHolder)convertView.Tag;
			}

			SafeExecute.Action(() => {
				holder.position = position;          
				// Rows are recycled, so a club with no logo has its image cleared below; otherwise
				// the previous club's logo would remain.
				if (!string.IsNullOrEmpty(viewModel.ClubsListSearch.MobileUserClubs[holder.position].ClubLogo))
				{


					var query = new AQuery(convertView);

					// AQuery may defer the load while the list scrolls; otherwise the logo is
					// fetched with memory and file caching at a target width of 300.
					if (!query.ShouldDelay(holder.position, convertView, parent, viewModel.ClubsListSearch.MobileUserClubs[holder.position].ClubLogo))
					{

						query.Id(Resource.Id.image_club_logo).Image(viewModel.ClubsListSearch.MobileUserClubs[holder.position].ClubLogo, true, true, 300, 0);
					}
				}
				else
				{
					holder.logoImage.SetImageBitmap(null);
				}

				holder.clubName.Text = viewModel.ClubsListSearch.MobileUserClubs[holder.position].ClubName;
				holder.numberOfBrenches.Text = string.Empty;

			});
			return convertView;
		}

		/// <summary>
		/// Extends Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView clubName;
			public TextView numberOfBrenches;
			public ImageView logoImage;
			public int position;
		}

		public override int Count
		{
			get
			{
				// A null view model gives 0 rows, which is what the fragment's first adapter
				// reports before SetViewModel runs.
				return SafeExecute.Execute(() =>

				viewModel == null ? 0 : viewModel.ClubsListSearch.MobileUserClubs.Count

				);
			}
		}
	}
}
