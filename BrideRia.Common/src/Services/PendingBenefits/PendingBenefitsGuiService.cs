/*
 * Drives the dialogs for a gift card benefit that is still waiting for its receiver. EditBenefits
 * loads the pending benefit and keeps the card and chain in fields. It then offers two choices:
 * change the receiver, which opens the BenefitGiftCard screen with that state, or move the money
 * back, which asks for confirmation and then cancels the benefit. The callbacks read those fields,
 * so they only make sense after EditBenefits has filled them.
 */
using System;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.CrosPay;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace BrideRia.Common.Services.PendingBenefits
{
    public class PendingBenefitsGuiService : BaseGuiService
    {
        #region "Properties"
        RetailChainModel currentChain;
        CrossPayCardData CurrentCard;
        Jalnerio.Core.Models.MobileUsers.PendingBenefits.MobileUserPendingBenefitsModel pendingBenefits;
        #endregion "Properties"
        #region "Modals"
        /// <summary>
        /// On success it shows a success message for 3000 ms and, after the same delay, shows and
        /// refreshes the gift cards. A false answer and an exception both end in Failed().
        /// </summary>
        public async void CancelPendingBenefit(Jalnerio.Core.Models.MobileUsers.PendingBenefits.MobileUserPendingBenefitsModel pendingBenefit)
        {
            OnStart();
            try
            {
                if (await PendingBenefitsService.CancelPendingBenefit(Global.ApiAddress, pendingBenefit))
                {
                    AlertDialog.Current.Succeeded("הכרטיס נוסף לארנק שלך", 3000);
                    await AppShell.Delay(new WalletGiftCardsGuiService().ShowAndRefreshGiftCards, 3000);
                }
                else
                {
                    Failed();
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed();
            }
        }
        #endregion "Modals"
        public async void EditBenefits(CrossPayCardData card, RetailChainModel currentChain)
        {            
            OnStart();
            try
            {
                // The card key joins card number and serial number with '#', so card 1234 with
                // serial 7 is sent as "1234#7".
                pendingBenefits = await PendingBenefitsService.GetPendingBenefit(Global.ApiAddress, Jalnerio.Core.Models.MobileUsers.PendingBenefits.BenefitTypeEnum.GiftCard, card.CardNumber + "#" + card.SerialNumber, currentChain.ChainCode);
                this.currentChain = currentChain;
                CurrentCard = card;
                AlertDialog.Current.HideProgress();
                // The message is the waiting text, a dash and the To value, followed by the
                // receiver's cell number in brackets on a new line. The first button changes the
                // receiver; the second moves the money to the user's wallet.
                AlertDialog.Current.ShowAlert("", PreBuyGiftCardViewModel.WaitGiftCard.DisplayValue + "-" + pendingBenefits.To + "\n " + "(" + pendingBenefits.Receiver.CellularNumber + ")", PreBuyGiftCardViewModel.ChangeSender.DisplayValue, PreBuyGiftCardViewModel.MoveMoneyToMyWallet.DisplayValue, () => ChangeBenefitReceiver(), () => MoveMoneyToMyWallet(), true);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed();
            }
        }
        void MoveMoneyToMyWallet()
        {
            AlertDialog.Current.HideProgress();
            AlertDialog.Current.ShowAlert("", PreBuyGiftCardViewModel.WarningCancelBenefit.DisplayValue, PreBuyGiftCardViewModel.Approval.DisplayValue, PreBuyGiftCardViewModel.Cancel.DisplayValue, () => CancelPendingBenefit(pendingBenefits), null, false);
        }
        void ChangeBenefitReceiver()
        {
            var service = new BenefitGiftCardGuiService();
            service.ViewModel = new PreBuyGiftCardViewModel();
            service.ViewModel.PendingBenefits = pendingBenefits;
            service.ViewModel.retailChain = currentChain;
            service.ViewModel.Card = CurrentCard;
            AppShell.Navigate(service, "BenefitGiftCard");
        }
    }
}
