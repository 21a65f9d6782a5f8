/*
 * Shows one club's promo image and a register button. OnCreate loads the ClubViewModel passed in
 * the Intent, titles the screen with the club name and, when a promo link exists, draws it with
 * Picasso at the screen's width. The button chooses its path by Club.ManageSubClubs: false hands
 * the view model to ConnectClubGuiService, and true opens the club's membership purchase link with
 * an ACTION_VIEW intent.
 */
using Android.App;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Square.Picasso;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels.Clubs;
using ValreZo.Main;

using Android.Content;
using Jalnerio.aNative.Core.AlertDialog;

namespace ValreZo.Clubs
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ConnectClub : MainNavigationActivity
	{
		public ClubViewModel viewModel;

		Button connect;
		TextView DetailsClub;
		TextView messageText;
		TextView walletText;
		TextView clubsText;
		ValreZo.Fragment.BottomToolBar bottomToolBar;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Both layouts must define the ids looked up below, because FindViewById reads from
			// whichever one was set.
			if (AppShell.RTLDirection)
			{
				SetContentView(Resource.Layout.point_of_sales_layout_rtl);
			}
			else
			{
				SetContentView(Resource.Layout.point_of_sales_layout);
			}

			connect = FindViewById<Button>(Resource.Id.connect);
			DetailsClub = FindViewById<TextView>(Resource.Id.details_club);
			bottomToolBar = FindViewById<ValreZo.Fragment.BottomToolBar>(Resource.Id.bottom_bar);
			var promoImageView = FindViewById<ImageView>(Resource.Id.promo_image_view);

			SafeExecute.Action(() => {

				viewModel = (ClubViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

				SetNavigationBarTitle(viewModel.Club.ClubName);
				bottomToolBar.EnableClick();
				bottomToolBar.SetTypeLine(ValreZo.Fragment.ClassType.Clubs);

				connect.Click += ConnectOnClick;
				connect.Text = ClubViewModel.ToRegister.DisplayValue;
				DetailsClub.Text = viewModel.Club.ClubName;

				if (viewModel != null)
				{
					if (!string.IsNullOrEmpty(viewModel.Club.ClubPromoPageLink))
					{
						// A height of 0 with the screen width lets Picasso scale the image while
						// keeping its aspect ratio.
						Picasso.With(this)
							.Load(viewModel.Club.ClubPromoPageLink)
							.Resize(Resources.DisplayMetrics.WidthPixels,0)
							.Into(promoImageView);
					}
				}

				bottomToolBar.SetNewMessagesIndicator();


			});
		}

		void ConnectOnClick(object sender, System.EventArgs eventArgs)
		{
			SafeExecute.Action(() => {
				if (!viewModel.Club.ManageSubClubs)
				{
					StartInnerClubPurchaseProcess();
				}
				else
				{
					StartOuterClubPurchaseProcess();
				}
			});
		}

		void StartOuterClubPurchaseProcess()
		{
			// Android.Net.Uri parses the link, and ACTION_VIEW lets whichever app handles that
			// link's scheme open the purchase page.
			Uri uri = Uri.Parse(viewModel.Club.ClubMembershipPurchasePageLink);
			Intent i = new Intent(Intent.ActionView, uri);
			StartActivity(i);
		}

		void StartInnerClubPurchaseProcess()
		{
			var clubsService = new ConnectClubGuiService();
			clubsService.ConnectToClub(viewModel);
		}
	}
}
