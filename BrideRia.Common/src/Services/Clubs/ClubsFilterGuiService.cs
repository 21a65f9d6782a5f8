/*
 * Provides the view model for the clubs filter screen. It reuses a ClubsViewModel handed in
 * through ViewModel, so the filter works on the caller's data; otherwise it creates an empty one.
 */
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Clubs;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.Clubs
{
    public class ClubsFilterGuiService : BaseGuiService
    {
        #region Properties

        public ClubsViewModel ViewModel;

        #endregion

        #region GUI Services
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new ClubsViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }

            return viewModel;
        }
        #endregion
    }
}
