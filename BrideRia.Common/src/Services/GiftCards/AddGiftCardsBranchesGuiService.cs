/*
 * Prepares the gift-card branches screen. It starts from the passed WalletGiftCardsViewModel or a
 * new one, then fills RetailChains with the chains that support prepaid cards, fetched from the
 * server.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.RetailChains;
using BrideRia.Common.ViewModels.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface;

namespace BrideRia.Common.Services.GiftCards
{
    public class AddGiftCardsBranchesGuiService : BaseGuiService
    {
        #region Properties

        public WalletGiftCardsViewModel ViewModel;

        #endregion

        #region GUI Services

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var addGiftCardViewModel = new WalletGiftCardsViewModel();

            if (ViewModel != null)
            {
                addGiftCardViewModel = ViewModel;
            }

            // Runs on every preparation, so a reused view model's chain list is replaced by a
            // fresh server result; nothing here catches a request error.
            addGiftCardViewModel.RetailChains = await RetailChainsService.GetRetailChainsWithPrepaidCardsSupport(Global.ApiAddress);

            return addGiftCardViewModel;
        }
        #endregion

    }
}
