/*
 * Loads the credit cards for a selection screen. PrepareViewModel reuses a caller-set ViewModel,
 * or creates one. It fills Cards from the server, passing the view model's MessageNumber when one
 * is set and calling the overload without it otherwise.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using FenraLio.ServiceInterface.Transactions.MessageContracts;
using Newtonsoft.Json;
using BrideRia.Models.Clubs;
using BrideRia.Models.CreditCards;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.ServicesProvider;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Common.UIComponents;
using BrideRia.Models.Payments;
using Jalnerio.aNative.Core.Global;

namespace BrideRia.Common.Services.Wallet
{
    public class SelectCardsGuiService : BaseGuiService
    {
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            SelectCardsViewModel selectCardsViewModel= new SelectCardsViewModel();
            if (ViewModel != null) selectCardsViewModel = ViewModel;
            // A null MessageNumber and an empty one both take the overload without a message
            // number.
            if (!String.IsNullOrEmpty(selectCardsViewModel.MessageNumber))
            {
                List<MobileUserCreditCard> crditCards = await WalletCreditCardsService.GetCreditCards(Global.ApiAddress, selectCardsViewModel.MessageNumber);
                // Cards is always replaced with the server's list, so any list preset on the
                // passed view model is not kept.
                selectCardsViewModel.Cards = crditCards;
            }
            else
            {
                List<MobileUserCreditCard> crditCards = await WalletCreditCardsService.GetCreditCards(Global.ApiAddress);
                selectCardsViewModel.Cards = crditCards;
            }

            return selectCardsViewModel;
        }
        /// <summary>
        /// Set before navigation. PrepareViewModel returns this same instance after assigning
        /// Cards.
        /// </summary>
        public SelectCardsViewModel ViewModel;

    }
}
