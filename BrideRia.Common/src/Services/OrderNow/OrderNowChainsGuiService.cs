/*
 * Builds the view model for choosing a retail chain to order from. It loads the chains that have a
 * web store, then the current user's details, one request after the other, and wires Submit to
 * open the web order screen. Exceptions from either request propagate out of PrepareViewModel.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.RetailChains;
using BrideRia.Common.ViewModels.OrderNow;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.OrderNow
{
    public class OrderNowChainsGuiService : BaseGuiService
    {
        public async override Task<BaseViewModel> PrepareViewModel()
        {
            OrderNowChainsViewModel viewModel = new OrderNowChainsViewModel();
            var retailChains = await RetailChainsService.GetRetailChainsIfWebStoreExists(Global.ApiAddress);
            viewModel.RetailChains = retailChains;
            var mobileUser = await MobileUserService.GetUserDetails(Global.ApiAddress);
            viewModel.MobileUser = mobileUser;
            // The lambda reads viewModel.MobileUser when Submit runs, not when the lambda is
            // built.
            viewModel.Submit = (retailChain) => AppShell.Navigate(new WebOrderNowGuiService { ViewModel = new WebOrderNowViewModel { RetailChain = retailChain, MobileUser = viewModel.MobileUser } }, "WebOrderNow");
            return viewModel;
        }
    }
}
