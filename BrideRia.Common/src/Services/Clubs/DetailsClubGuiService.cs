/*
 * Prepares the club details screen from a ClubViewModel whose Club the caller sets before
 * navigating. It loads the member's points for that club, then active campaigns and segments for
 * its chain, and passes segment text through DirectionHelper. It then picks the preferred segment.
 * Without a preset ViewModel it returns an empty ClubViewModel.
 */
using BrideRia.Common.ViewModels.Clubs;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.Locale;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
	public class DetailsClubGuiService : BaseGuiService
	{
		public ClubViewModel ViewModel;

		public string Id { get; set; }
		public string BackgroundPath { get; set; }
		public string ClubName { get; set; }


		public string ChinsCode { get; set; }

		public async override Task<Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel> PrepareViewModel()
		{
			var clubViewModel = new ClubViewModel();

			if (this.ViewModel != null)
			{
				clubViewModel = this.ViewModel;

				// The three server calls run one after another, and an error in any of them
				// propagates out of PrepareViewModel.
				clubViewModel.walletClubPointsClubItem = await ClubDetailsService.GetMobileUserClubPoints(Globals.Global.ApiAddress, clubViewModel.Club);
				clubViewModel.detailsCampaign = await ClubDetailsService.GetActiveCampaigns(Globals.Global.ApiAddress, clubViewModel.Club.ChainCode);
				clubViewModel.MobileUserSegments = await ClubDetailsService.GetMobileUserSegments(Globals.Global.ApiAddress, clubViewModel.Club.ChainCode);
				FixDirection(clubViewModel);
				// The segment with the lowest DisplayOrder wins; an empty segment list gives null.
				clubViewModel.MobileUserPrefferedSegment = clubViewModel.MobileUserSegments.OrderBy(segment => segment.DisplayOrder).FirstOrDefault();
			}
			return clubViewModel;
		}

        private void FixDirection(ClubViewModel clubViewModel)
        {
            foreach (var segment in clubViewModel.MobileUserSegments)
            {
                segment.SegmentDescription = DirectionHelper.FixDirection(segment.SegmentDescription);
                segment.SegmentTypeDescription = DirectionHelper.FixDirection(segment.SegmentTypeDescription);
            }
        }
	}
}
