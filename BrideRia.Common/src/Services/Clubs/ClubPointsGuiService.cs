/*
 * Supplies the club points view model and flattens its per-points-type balances into display rows.
 * GenerateClubPointsTypeBalanceList reads the balances from ClubPoints and the chain name and logo
 * from MobileUserClub. It builds one row per balance and sorts the rows by points type code.
 */
using FenraLio.ServiceInterface.Points.DataContracts;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.UIComponents.WebViewContainer;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Advertising;
using BrideRia.Models.Generic;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.RetailChains;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.Clubs
{
    public class ClubPointsGuiService : BaseGuiService
    {
        #region Properties

        /// <summary>
        /// A view model set here is returned by PrepareViewModel in place of a new empty one.
        /// </summary>
        public ClubPointsViewModel ViewModel;

        #endregion

        #region GUI Services
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new ClubPointsViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }

            return viewModel;
        }

        public static List<ClubPointsTypeBalanceModel> GenerateClubPointsTypeBalanceList(ClubPointsViewModel clubPointsViewModel)
        {
            var result = new List<ClubPointsTypeBalanceModel>();

            // A null view model, null ClubPoints or null balance list each give an empty result
            // instead of an exception.
            if (clubPointsViewModel != null && clubPointsViewModel.ClubPoints != null && clubPointsViewModel.ClubPoints.PointsTypeBalance != null)
            {
                foreach (var clubPointsTypeBalance in clubPointsViewModel.ClubPoints.PointsTypeBalance)
                {

                    // Chain name and logo come from the club, so they are identical on every row;
                    // the description, total and type code come from each balance entry.
                    result.Add(new ClubPointsTypeBalanceModel
                    {
                        ChainDescription = clubPointsViewModel.MobileUserClub.ChainName,
                        ClubDescription = clubPointsTypeBalance.ClubDescription,
                        ClubLogo = clubPointsViewModel.MobileUserClub.ClubLogo,
                        TotalPoints = clubPointsTypeBalance.TotalPoints,
                        PointsTypeCode = clubPointsTypeBalance.PointsTypeCode,
                        PointsTypeDescription = clubPointsTypeBalance.PointsTypeDescription
                    });
                }
            }

            // Sorts ascending by PointsTypeCode, e.g. rows with codes 3, 1, 2 come out as 1, 2, 3,
            // whatever order the server sent.
            return result.OrderBy(pointType => pointType.PointsTypeCode).ToList();
        }
        #endregion
    }
}
