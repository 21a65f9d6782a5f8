/*
 * Returns the caller-set PreBuyGiftCardViewModel from the ViewModel field, or a new empty one, as
 * the view model for the gift-card pre-purchase screen.
 */
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    public class PreBuyGiftCardGuiService : BaseGuiService
    {
        protected override IView CurrentView => AppShell.Current.GetCurrrentView();
        public PreBuyGiftCardViewModel ViewModel;
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            PreBuyGiftCardViewModel buyGiftCardViewModel = new PreBuyGiftCardViewModel();
            if (ViewModel != null) buyGiftCardViewModel = ViewModel;
            // A preset ViewModel replaces the new instance, so its state carries over.
            return buyGiftCardViewModel;
        }

    }
}
