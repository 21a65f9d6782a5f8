/*
 * Supplies the registration view model for the regulation screen. It reuses the RegisterViewModel
 * set in ViewModel, so this step shares data with the other registration screens built on that
 * type. The current view is resolved through AppShell.
 */
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.LogIn
{
    public class RegulationGuiService : BaseGuiService
    {

        #region Properties

        public RegisterViewModel ViewModel;
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();

        #endregion

        #region Methods

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new RegisterViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }

            return viewModel;
        }

        #endregion

    }
}
