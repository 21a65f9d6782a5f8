/*
 * Gives a web-view screen its view model: a caller may assign ViewModel beforehand with the
 * address, title, back-navigation and action-bar settings. PrepareViewModel returns that instance,
 * or a new one with every property at its default when none was set.
 */
using BrideRia.Common.Services;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Threading.Tasks;

namespace BrideRia.Common.UIComponents.WebViewContainer
{
    public class WebViewContainerGuiService : BaseGuiService
    {
        public WebViewContainerViewModel ViewModel;
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new WebViewContainerViewModel();
            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }
            return viewModel;
        }
    }
    public class WebViewContainerViewModel : BaseViewModel
    {
        public string Url { get; set; }
        public string Title { get; set; }
        public bool CanGoBack { get; set; }
        public bool HideActionBar { get; set; }
    }
}
