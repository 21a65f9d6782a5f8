/*
 * Shows the detail screen for one club. It covers the name, logo and free text, a dashed border in
 * the club's colour, validity with a renew or extend link, available coupon entitlements, the
 * points balance, the preferred segment and a rotating series of campaign messages. OnCreate loads
 * the ClubViewModel from the Intent, looks up the views and runs the Configure methods. These fill
 * the views and attach handlers that navigate to the points, coupons or membership flows.
 * ConfigureClubValidity also stores the membership transaction type that the in-app extend flow
 * reads later, and OnDestroy disposes the timer that rotates the messages.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Clubs;
using Com.Androidquery;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Services.Clubs;
using ValreZo.Fragment;
using ValreZo.Helpers.UI;
using ValreZo.Main;
using Timer = System.Threading.Timer;

namespace ValreZo.Clubs
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DetailsClubActivity : MainNavigationActivity
	{
		private TextView exercise;
		private TextView points;
		private TextView validity;
		private TextView exercisePointText;
		private Button exercisePointButton;
		private TextView exercisePoint;
		private TextView aggregatePoints;
		private ImageView logoImage;
		private TextView certifications;
public ClubViewModel viewModel;
		/// <summary>
		/// Index of the next campaign message to show; it starts at 0 and wraps back to 0 after the
		/// last message.
		/// </summary>
		private int position;
		private TextView nameClub;
		private TextView titleDetails;
		private TextView moreDetails;
		private TextView detailsAggregatePoints;
		private TextView detailsAggregatePointsText;
		private TextView detailsAggregatePointsTwo;
		private Button pointsTypeBalanceDetailButton;
		private RelativeLayout preferredSegmentRelativeLayout;
		private TextView preferredSegmentHeader;
		private TextView preferredSegmentText;
		private TextView preferredSegmentText2;
		private BottomToolBar bottomToolBar;
		private ImageView clubColorImage;
		/// <summary>
		/// Its callback fires on a thread-pool thread; the timer is disposed in OnDestroy.
		/// </summary>
		private Timer campaignTimer;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (AppShell.RTLDirection)
			{
				SetContentView(Resource.Layout.details_clubs_rtl);
			}
			else
			{
				SetContentView(Resource.Layout.details_clubs);
			}
			SafeExecute.Action(() =>
			{
				viewModel = (ClubViewModel) AndroidGuiService.LoadViewModel(viewModel, Intent);
				SetNavigationBarTitle(viewModel.Club.ClubName,false);
				if (viewModel != null)
						{
					bottomToolBar = FindViewById<BottomToolBar>(Resource.Id.incBottomToolBar);
					bottomToolBar.EnableClick();
					bottomToolBar.SetTypeLine(ClassType.Clubs);
					nameClub = FindViewById<TextView>(Resource.Id.nameClub);
					titleDetails = FindViewById<TextView>(Resource.Id.titleDetails);
					moreDetails = FindViewById<TextView>(Resource.Id.moreDetails);
					clubColorImage = FindViewById<ImageView>(Resource.Id.clubColorImage);
					logoImage = FindViewById<ImageView>(Resource.Id.logoImage);
					validity = FindViewById<TextView>(Resource.Id.validity);
					certifications = FindViewById<TextView>(Resource.Id.certifications);
					exercise = FindViewById<TextView>(Resource.Id.exercise);
					exercisePointText = FindViewById<TextView>(Resource.Id.exercisePointText);
					exercisePoint = FindViewById<TextView>(Resource.Id.exercisePoint);
					exercisePointButton = FindViewById<Button>(Resource.Id.exercisePointButton);
					points = FindViewById<TextView>(Resource.Id.points);
					detailsAggregatePoints = FindViewById<TextView>(Resource.Id.detailsAggregatePoints);
					detailsAggregatePointsTwo = FindViewById<TextView>(Resource.Id.detailsAggregatePointsTwo);
					aggregatePoints = FindViewById<TextView>(Resource.Id.aggregatePoints);
					pointsTypeBalanceDetailButton = FindViewById<Button>(Resource.Id.pointsTypeBalanceDetailButton);
					preferredSegmentRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.preferredSegmentRelativeLayout);
					preferredSegmentHeader = FindViewById<TextView>(Resource.Id.preferredSegmentHeader);
					preferredSegmentText = FindViewById<TextView>(Resource.Id.preferredSegmentText);
					preferredSegmentText2 = FindViewById<TextView>(Resource.Id.preferredSegmentText2);

							// Every view is looked up above before these run, because each
							// Configure method writes to its views directly and subscribes its
							// click handlers once per OnCreate.
							ConfigureClubDetails();
					ConfigureClubColor();
					ConfigureClubValidity();
					ConfigureCoupons();
					ConfigurePoints();
					ConfigureSegments();
					ConfigureCampainsMessages();
					bottomToolBar.SetNewMessagesIndicator();
				}
			});
		}

		private void ConfigureClubDetails()
		{
			nameClub.Text = viewModel.Club.ClubName;
			titleDetails.Text = viewModel.Club.ClubFreeText;
			new AQuery(this).Id(Resource.Id.logoImage).Image(viewModel.Club.ClubLogo, true, true, logoImage.Width, 0);
		}

		private void ConfigureSegments()
		{
			if (viewModel.HasMobileUserSegments)
			{
				preferredSegmentRelativeLayout.Visibility = ViewStates.Visible;
				preferredSegmentHeader.Text = viewModel.MobileUserPrefferedSegment.SegmentTypeDescription;
				// ValidRange is a format string that takes the segment's from and to dates, both
				// formatted with Global.DateFormatDMY.
				preferredSegmentText.Text = string.Format(ClubViewModel.ValidRange.DisplayValue,
					viewModel.MobileUserPrefferedSegment.FromDate.ToString(Global.DateFormatDMY),
					viewModel.MobileUserPrefferedSegment.ToDate.ToString(Global.DateFormatDMY));
				preferredSegmentText2.Text = viewModel.MobileUserPrefferedSegment.SegmentDescription;
			}
			else
			{
				// Invisible rather than Gone, so the section still takes up its space in the
				// layout.
				preferredSegmentRelativeLayout.Visibility = ViewStates.Invisible;
			}
		}

		private void ConfigurePoints()
		{
			points.Text = ClubViewModel.AggregatePointsClubs.DisplayValue;
			// A null wallet item or a null balance list counts as zero balances.
			int balanceCount = viewModel.walletClubPointsClubItem?.PointsTypeBalance?.Count ?? 0;
						// Zero balances show a no-data message, and one balance shows its total
						// and type. Two or more show a prompt and make the button open the
						// per-type breakdown.
						if (balanceCount == 0)
			{
				detailsAggregatePoints.Text = string.Empty;
				aggregatePoints.TextSize = 18;
				aggregatePoints.Text = ClubViewModel.NoDataReceived.DisplayValue;
				detailsAggregatePointsTwo.Text = string.Empty;
				pointsTypeBalanceDetailButton.Visibility = ViewStates.Gone;
			}
			else if (balanceCount == 1)
			{
				var result = viewModel.walletClubPointsClubItem.PointsTypeBalance[0];
				detailsAggregatePoints.Text = ClubViewModel.AvailableBalance.DisplayValue;
				aggregatePoints.TextSize = 25;
				// The format "0.##" keeps at most two decimals and drops trailing zeros, so 12.50
				// shows as 12.5, 3.456 as 3.46 and 100 as 100.
				aggregatePoints.Text = result?.TotalPoints.ToString("0.##") ?? string.Empty;
				detailsAggregatePointsTwo.Text = result?.PointsTypeDescription ?? string.Empty;
				pointsTypeBalanceDetailButton.Visibility = ViewStates.Gone;
			}
			else
			{
				detailsAggregatePoints.Text = string.Empty;
				aggregatePoints.TextSize = 18;
				aggregatePoints.Text = ClubViewModel.PressForBalanceDetail.DisplayValue;
				detailsAggregatePointsTwo.Text = string.Empty;
				// The handler is subscribed only in this branch; the other two branches hide the
				// button.
				pointsTypeBalanceDetailButton.Click += PointsTypeBalanceDetailButton_Click;
			}
		}

		/// <summary>
		/// Opens the points screen with this club and its wallet item, which carries the per-type
		/// balances.
		/// </summary>
		private void PointsTypeBalanceDetailButton_Click(object sender, EventArgs e)
		{
			SafeExecute.Action(async () =>
			{
				AppShell.Navigate(new ClubPointsGuiService { ViewModel = new ClubPointsViewModel { MobileUserClub = viewModel.Club, ClubPoints = viewModel.walletClubPointsClubItem } }, typeof(ClubPointsActivity).ToString());
			});
		}

		private void ConfigureCoupons()
		{
			exercise.Text = ClubViewModel.EntitlementExecution.DisplayValue;
			exercisePointText.Text = ClubViewModel.EntitlementsAvailable.DisplayValue;
			// Like the points balance, a null wallet item leaves the text empty.
			exercisePoint.Text = viewModel.walletClubPointsClubItem?.TotalCouponEligibility.ToString("0.##") ?? string.Empty;
			// Opens the coupons screen filtered to this club.
			exercisePointButton.Click += (sender, eventArgs) =>
			{
				SafeExecute.Action(async () =>
				{
					AppShell.Navigate(new BrideRia.Common.Services.Wallet.CouponsGuiService { ViewModel = new BrideRia.Common.ViewModels.Wallet.WalletSalesCouponsViewModel { Club = viewModel.Club } }, typeof(ValreZo.Wallet.CouponsActivity).ToString());
				});
			};
		}

		private void ConfigureClubValidity()
		{
			// The text reads as the Validity label, then the end date, then a trailing dash.
			validity.Text = string.Format("{0} {1} {2}", ClubViewModel.Validity.DisplayValue, viewModel.Club.ToDate.ToString(Global.DateFormatDMY), "-");
			certifications.PaintFlags |= PaintFlags.UnderlineText;
			// Compared with local time. A club whose ToDate has passed offers renewal and is
			// marked Fail; otherwise it offers extension and is marked Present. The in-app extend
			// flow passes this type on.
			if (DateTime.Now > viewModel.Club.ToDate)
			{
				certifications.Text = ClubViewModel.MembershipRenew.DisplayValue;
				viewModel.ClubMemberShipTransactionType = ClubMemberShipTransactionTypeEnum.Fail;
			}
			else
			{
				certifications.Text = ClubViewModel.MembershipExtendValidity.DisplayValue;
				viewModel.ClubMemberShipTransactionType = ClubMemberShipTransactionTypeEnum.Present;
			}

			certifications.Click += CertificationsOnClick;
		}

		private void ConfigureClubColor()
		{
			// Any failure here, such as a colour string ParseColor cannot read or a background
			// that is not a GradientDrawable, is caught and leaves the border unstyled.
			try
			{
				// Dashes and gaps are 5 dp and the stroke is 1 dp, each converted to pixels for
				// this screen's density.
				float dashGap = AndroidGraphicsHelper.ConvertDpToPx(5, this);
				float dashWidth = AndroidGraphicsHelper.ConvertDpToPx(5, this);
				int strokeWidth = (int)AndroidGraphicsHelper.ConvertDpToPx(1, this);
				Color strokeColor = Color.ParseColor(viewModel.Club.ClubColor);
				clubColorImage.SetBackgroundResource(Resource.Drawable.cylinderAdvertising);
				((GradientDrawable)clubColorImage.Background).SetStroke(strokeWidth, strokeColor, dashWidth, dashGap);
			}
			catch
			{
			}
		}

		private void ConfigureCampainsMessages()
		{
			if (viewModel.detailsCampaign != null && viewModel.detailsCampaign.Count > 0)
			{
				// The first message appears at once. The timer's first tick fires immediately and
				// shows the same message again before advancing.
				moreDetails.Text = viewModel.detailsCampaign[position];
				// Ticks at 0 ms and then every 10000 ms. The callback runs off the UI thread, so
				// all view work is posted through RunOnUiThread.
				campaignTimer = new Timer(obj =>
				{
                    RunOnUiThread(() =>
                    {
                        Animation animation = new AlphaAnimation(0, 1);
                        // Each tick shows the message at position and then advances it with
                        // wraparound; with three messages the ticks show 0, 1, 2, 0 and so on.
                        animation.AnimationStart += (sender, args) =>
                        {
                            moreDetails.Text = viewModel.detailsCampaign[position];
                            position++;
                            if (position >= viewModel.detailsCampaign.Count)
                            {
                                position = 0;
                            }
                        };
                        // A 1 s fade-in followed by a 9 s fade-out fills the 10 s period before
                        // the next tick.
                        animation.AnimationEnd += (sender, args) =>
                        {
                            Animation animation2 = new AlphaAnimation(1, 0);
                            animation2.Duration = 9000;
                            animation2.FillAfter = true;
                            moreDetails.StartAnimation(animation2);
                        };
                        animation.Duration = 1000;
                        // FillAfter keeps the final alpha, so the text stays fully visible until
                        // the fade-out starts.
                        animation.FillAfter = true;
                        moreDetails.StartAnimation(animation);
                    });
                }, null, 0, 10000);
			}
		}

		protected override void OnDestroy()
		{
			// Stops further ticks from posting animations once the activity is gone.
			campaignTimer?.Dispose();
			campaignTimer = null;
			base.OnDestroy();
		}

		private void CertificationsOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(() =>
			{
				// Clubs without ManageSubClubs extend membership inside the app. Other clubs open
				// their extend page link in an external viewer through ACTION_VIEW.
				if (viewModel.Club.ManageSubClubs == false)
				{
					StartInnerClubExtendProcess();
				}
				else
				{
					StartOuterClubExtendProcess();
				}
			});
		}

		private void StartOuterClubExtendProcess()
		{
			var uri = Android.Net.Uri.Parse(viewModel.Club.ClubMembershipExtendPageLink);
			Intent intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);
		}
		private void StartInnerClubExtendProcess()
		{
			// Carries the club and the transaction type that ConfigureClubValidity chose into the
			// add-club transaction.
			AddClubDetailsViewModel addClubDetailsViewModel = new AddClubDetailsViewModel();
			addClubDetailsViewModel.Club = viewModel.Club;
			addClubDetailsViewModel.ClubMemberShipTransactionType = viewModel.ClubMemberShipTransactionType;
			AddClubDetailsGuiService addClubDetailsGuiService = new AddClubDetailsGuiService();
			addClubDetailsGuiService.PrepareTransaction(addClubDetailsViewModel);
		}
	}
}
