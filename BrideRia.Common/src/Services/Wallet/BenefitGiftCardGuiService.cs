/*
 * Supplies the view model for a gift-card screen: PrepareViewModel returns the
 * PreBuyGiftCardViewModel that a caller placed in the public ViewModel field before navigating, or
 * a new empty one when none was set.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.PendingBenefits;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.Clubs;
using BrideRia.Models.Communication;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Wallet;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    public class BenefitGiftCardGuiService : BaseGuiService
    {
        /// <summary>
        /// The active view is looked up from the shell each time this is read, so no view reference
        /// is held.
        /// </summary>
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();
        public PreBuyGiftCardViewModel ViewModel;
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            PreBuyGiftCardViewModel buyGiftCardViewModel = new PreBuyGiftCardViewModel();
            // When a caller has set ViewModel, its existing state carries into the new screen and
            // the fresh instance is discarded.
            if (ViewModel != null) buyGiftCardViewModel = ViewModel;
            return buyGiftCardViewModel;
        }
    }
}
