/*
 * Supplies the view model for the web order screen. A caller that sets ViewModel before
 * navigation, as the chain selection screen does, gets that instance back; otherwise an empty one
 * is created.
 */
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.OrderNow;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.OrderNow
{
    public class WebOrderNowGuiService : BaseGuiService
    {
        public WebOrderNowViewModel ViewModel;
        public async override Task<BaseViewModel> PrepareViewModel()
        {
            WebOrderNowViewModel viewModel = new WebOrderNowViewModel();
            if(ViewModel != null)
            {
                viewModel = ViewModel;
            }
            return viewModel;
        }
    }
}
