/*
 * Supplies the view model for the screen shown after a gift card is attached.
 * AddGiftCardGuiService sets ViewModel to the same WalletGiftCardsViewModel it used, so this
 * screen sees that data.
 */
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Common.ViewModels.Wallet;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.GiftCards
{
    public class SuccessAddGiftCardGuiService : BaseGuiService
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

            return addGiftCardViewModel;
        }
        #endregion

    }
}
