/*
 * Backs the club screen. It supplies the club view model and, when the user chooses to join,
 * starts a membership transaction. ConnectToClub wraps the work in AppCache.IfLogin. It then
 * builds an AddClubDetailsViewModel for the chosen club, marks it as an Add transaction and hands
 * it to AddClubDetailsGuiService.PrepareTransaction.
 */
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.Clubs
{
    public class ConnectClubGuiService : BaseGuiService
    {
        #region Properties

        public ClubViewModel ViewModel;
        #endregion

        #region GUI Services

        public string Id { get; set; }
        public string BackgroundPath { get; set; }
        public string ClubName { get; set; }
        public string ChinsCode { get; set; }

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new ClubViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }

            return viewModel;
        }


        public void ConnectToClub(ClubViewModel viewModel)
        {
            AppCache.IfLogin(() =>
            {
                // A fresh details model is built on each call, so no earlier membership data is
                // carried over.
                var membershipViewModel = new AddClubDetailsViewModel();
                membershipViewModel.Club = viewModel.Club;
                // The Add type tells the details service this is a new membership rather than
                // another kind of club transaction.
                membershipViewModel.ClubMemberShipTransactionType = ClubMemberShipTransactionTypeEnum.Add;

                new AddClubDetailsGuiService().PrepareTransaction(membershipViewModel);
            }, true);

        }
        #endregion
    }
}
