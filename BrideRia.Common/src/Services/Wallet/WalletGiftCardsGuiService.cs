/*
 * Backs the wallet gift cards page. PrepareViewModel fetches the chains' gift cards and then the
 * retail chains that support prepaid cards, one call after the other, into a new view model.
 * RefreshCards rebuilds that view model and pushes it into a given view, showing progress and
 * failure dialogs only when refresh is true. ShowAndRefreshGiftCards goes back to the main menu
 * when needed and then selects this service's pager page.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Services.RetailChains;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.CrosPay;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    [GuiService("WalletGiftCardsText")]
    [Preserve(AllMembers = true)]
    public class WalletGiftCardsGuiService : BaseGuiService
    {
        /// <summary>
        /// Viewmodel of this GUI Service.
        /// </summary>
        public WalletGiftCardsViewModel ViewModel;

        /// <summary>
        /// Initialise data.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            WalletGiftCardsViewModel walletViewModel = new WalletGiftCardsViewModel();

            List<CrossPayCardData> chainsGiftCards = await GiftCardsService.GetChainsGiftCards(Global.ApiAddress);
            walletViewModel.Cards = chainsGiftCards;

            // Starts only after the gift card call completes, and a failure in either call makes
            // the method throw without returning a view model.
            RetailChainsModel retailChainsModel = await RetailChainsService.GetRetailChainsWithPrepaidCardsSupport(Global.ApiAddress);
            walletViewModel.RetailChains = retailChainsModel;

            return walletViewModel;
        }

        /// <summary>
        /// Because this is async void, callers cannot await it, so every error is caught and logged
        /// inside. With refresh false the view model is still replaced, but no dialog is shown and
        /// Refresh is not called. A null view does nothing.
        /// </summary>
        public async void RefreshCards(IView view, bool refresh = true)
        {
            //Show waiting dialog
            if (view != null && refresh)
            {
                OnStart();
            }

            try
            {
                //Update view with list of items of category
                if (view != null)
                {
                    view.SetViewModel(await PrepareViewModel());

                    if (refresh)
                    {
                        view.Refresh();
                    }
                }

                //Hide waiting dialog
                if (view != null && refresh)
                {
                    // Hidden under the same condition that called OnStart, so showing and hiding
                    // the waiting dialog stay paired.
                    AlertDialog.Current.HideProgress();
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                // The failure message appears only when the waiting flow was started.
                if (view != null && refresh)
                {
                    AlertDialog.Current.Failed(NavigationFailedText.DisplayValue, 1000);
                }
            }
        }

        /// <summary>
        /// Show the gift cards page.
        /// </summary>
        public async void ShowAndRefreshGiftCards()
        {
            // The page counts as reachable once the current view is a pager container.
            Func<bool> isShowRequestCompleted = () => AppShell.Current.GetCurrrentView() is IPagerViewContainer;
            if (!isShowRequestCompleted())
            {
                // Otherwise it returns to the "MainMenu" view and waits, with a limit of 10000,
                // until that holds. It then selects the page key "WalletGiftCardsText", the same
                // key as this service's GuiService attribute, without animation.
                AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", false);
                await AppShell.WaitUntil(isShowRequestCompleted, 10000);
            }
            ((IPagerViewContainer)AppShell.Current.GetCurrrentView()).GetPager().SetCurrentPage("WalletGiftCardsText", animation: false);
        }
    }
}
