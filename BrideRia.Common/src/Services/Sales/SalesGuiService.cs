/*
 * Builds the sales screen and keeps each category's expanded state across a refresh.
 * PrepareViewModel copies the IsShow flags from a view model passed in through ViewModel into
 * isShow. InitialiseMenuItems then fetches the sales again, rebuilds one category view model per
 * category and restores the flags by position.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.Sales;
using BrideRia.Models.Sales;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.Sales
{
    [GuiService("Sales")]
    [Preserve(AllMembers = true)]
    public class SalesGuiService : BaseGuiService
    {
        public SalesViewModel ViewModel;
        public List<bool> isShow;
        public async override Task<BaseViewModel> PrepareViewModel()
        {
            SalesViewModel viewModel = new SalesViewModel();
            isShow = new List<bool>();
            if (ViewModel != null)
            {
                viewModel = this.ViewModel;
                // Assumes SaleCategoryViewModels has at least as many entries as there are
                // categories, since the count comes from SalesList and not from that list.
                for (int i = 0; i < viewModel.SalesList.ClubsCategories.Categories.Count; i++)
                {
                    if (isShow.Count < viewModel.SalesList.ClubsCategories.Categories.Count)
                    {
                        isShow.Add(false);
                    }
                    isShow[i] = viewModel.SaleCategoryViewModels[i].IsShow;
                }
            }
            await InitialiseMenuItems(viewModel);
            return viewModel;
        }
        private async Task InitialiseMenuItems(SalesViewModel viewModel)
        {
            int categoryIndex = 0;
            OnStart();
            try
            {
                var sales = await MobileUserSalesService.GetSales(Global.ApiAddress);
                viewModel.SalesList = sales;
                viewModel.SaleCategoryViewModels = new List<SalesCategoryViewModel>();
                foreach (var cat in viewModel.SalesList.ClubsCategories.Categories)
                {
                    SalesCategoryViewModel categoryViewModel = new SalesCategoryViewModel();
                    categoryViewModel.CategoryModel = cat;
                    // Categories beyond the saved flags keep their default IsShow. For example,
                    // three saved flags and four fetched categories leave the fourth at the
                    // default.
                    if (isShow.Count > categoryIndex)
                    {
                        categoryViewModel.IsShow = isShow[categoryIndex];
                    }
                    viewModel.SaleCategoryViewModels.Add(categoryViewModel);
                    categoryIndex++;
                }
            }
            catch (Exception e)
            {
                // If the fetch fails, the error is logged and Failed() runs. The view model keeps
                // whatever SalesList it already had.
                Log.Current.LogError(e);
                Failed();
            }
        }
    }
}
