/*
 * Builds the wallet club points screen. PrepareViewModel fetches the user's club points list from
 * the server, stores it on a new view model, then rewrites each club's name through
 * DirectionHelper before returning the model. The static GenerateClubPointsTypeBalanceList turns
 * such a view model into a flat list of balances, one per points type, sorted by total. It copies
 * the club's chain name, club name and logo onto each row.
 */
using BrideRia.Common.ViewModels.Wallet;
using System.Collections.Generic;
using BrideRia.Models.Wallet;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Linq;
using Jalnerio.aNative.Core.Locale;

namespace BrideRia.Common.Services.Wallet
{

    [GuiService("WalletClubPointsText")]
    [Preserve(AllMembers = true)]
    public class WalletClubPointsGuiService : BaseGuiService
    {
     
        /// <summary>
        /// Initialize data.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            WalletClubPointsViewModel walletViewModel = new WalletClubPointsViewModel();

            List<WalletClubPointsClubItem> walletList = await WalletService.GetClubPoints(Globals.Global.ApiAddress);
            walletViewModel.WalletClubPointsList = walletList;
            // Runs after the list is assigned because FixDirection reads the list from the view
            // model. It changes the ClubName strings on the fetched items themselves.
            FixDirection(walletViewModel);

            return walletViewModel;
        }

        /// <summary>
        /// Generate Points Type Balance list that will be use in Club Points Balance
        /// </summary>
        public static List<ClubPointsTypeBalanceModel> GenerateClubPointsTypeBalanceList(WalletClubPointsViewModel walletClubPointsViewModel)
        {
            List<ClubPointsTypeBalanceModel> clubPointsTypeBalanceList = new List<ClubPointsTypeBalanceModel>();
            // A null view model or list gives an empty list, and a club whose PointsTypeBalance is
            // null adds no rows.
            if (walletClubPointsViewModel != null && walletClubPointsViewModel.WalletClubPointsList != null)
            {
                foreach (WalletClubPointsClubItem clubPoint in walletClubPointsViewModel.WalletClubPointsList)
                {
                    if (clubPoint.PointsTypeBalance != null)
                    {
                        foreach (var pointsTypeBalance in clubPoint.PointsTypeBalance)
                        {
                            // One row is made for each points type of each club, so a club with
                            // three points types gives three rows that carry the same club
                            // details.
                            clubPointsTypeBalanceList.Add(
                                new ClubPointsTypeBalanceModel
                                {
                                    ChainDescription = clubPoint.MobileUserClub.ChainName,
                                    ClubDescription = clubPoint.MobileUserClub.ClubName,
                                    ClubLogo = clubPoint.MobileUserClub.ClubLogo,
                                    TotalPoints = pointsTypeBalance.TotalPoints,
                                    PointsTypeCode = pointsTypeBalance.PointsTypeCode,
                                    PointsTypeDescription = pointsTypeBalance.PointsTypeDescription
                                });
                        }
                    }
                }
            }

            // Sorts by TotalPoints, highest first. For club A with 50 and 200 points and club B
            // with 120, the order is 200, 120, 50. Rows with equal totals keep their input order
            // because OrderByDescending is stable.
            return clubPointsTypeBalanceList.OrderByDescending(pointType => pointType.TotalPoints).ToList();
        }

        /// <summary>
        /// Fix Rtl/Ltr to get correct ClubName that contain chinese and arabic letters together
        /// </summary>
        private void FixDirection(WalletClubPointsViewModel viewModel)
        {
            // Each club's MobileUserClub is dereferenced, so the list and every MobileUserClub are
            // expected to be non-null here.
            foreach (var club in viewModel.WalletClubPointsList)
            {
                club.MobileUserClub.ClubName = DirectionHelper.FixDirection(club.MobileUserClub.ClubName);
            }
        }

    }
}
