/*
 * Handles sending a gift card as a pending benefit: it checks the recipient by phone number, asks
 * for confirmation and opens the blessing view, or updates a pending benefit and then opens the
 * wallet's gift cards. Both public actions are async void, so callers cannot await them; errors
 * are logged and reported through Failed.
 */
using System;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using WeldaNia.Common.Transactions;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.PendingBenefits;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using BrideRia.Common.Services.LogIn;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.Wallet
{
	
	public class BenefitGiftCardBlessingGuiService : BaseGuiService
	{
		public PreBuyGiftCardViewModel ViewModel;
		private Transaction transaction;

		protected override IView CurrentView {
			get {
				return AppShell.Current.GetCurrrentView();
			}
		}

		/// <summary>
		/// Returns the supplied ViewModel when set, otherwise a new empty one, without any fetch.
		/// </summary>
		public async override Task<Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel> PrepareViewModel ()
		{
			PreBuyGiftCardViewModel viewModel = new PreBuyGiftCardViewModel ();
			if (ViewModel != null) {
				viewModel = ViewModel;
			}
			return viewModel;
		}

		public async void UpdateBenefitsGiftCard (MobileUserPendingBenefitsModel pendingBenefit)
		{
			OnStart ();

			try {
				bool isUpdated =  await PendingBenefitsService.UpdatePendingBenefit (Global.ApiAddress,pendingBenefit);
				if(isUpdated)
				{
					// The success message is shown for 3000 and the wallet refresh is delayed by
					// the same 3000, so the gift cards open after the message.
					AlertDialog.Current.Succeeded (string.Format ("{0} {1}", PreBuyGiftCardViewModel.GiftMovedTo.DisplayValue, pendingBenefit.To), 3000);
					await AppShell.Delay (() => {
						var walletGiftCardsGuiService = new WalletGiftCardsGuiService ();
						walletGiftCardsGuiService.ShowAndRefreshGiftCards ();
					}, 3000);

				}
				else
				{
					// A false result from the update is reported through Failed, like an
					// exception.
					Failed(null);
				}
			} catch (Exception ex) {
				Log.Current.LogError (ex);
				Failed(null);
			}
		}

		public async void IfReceiverExists (PreBuyGiftCardViewModel viewModel)
		{

			OnStart();

			try {

				// A null user name gives the not-registered text; otherwise the alert reads "send
				// to" followed by the name. Either way the user may continue.
				var userName = await MobileUserService.MobileUserNameByCellularNumber(Global.ApiAddress, viewModel.PendingBenefits.Receiver.CellularNumber);

				AlertDialog.Current.HideProgress ();

				string alertText = PreBuyGiftCardViewModel.TheRecipientNotRegistered.DisplayValue;

				if(userName != null)
				{
					alertText = string.Format("{0} {1}",PreBuyGiftCardViewModel.GiftCardSendTo.DisplayValue,userName);
				}

				// Only Continue navigates on; Cancel has no callback.
				AlertDialog.Current.ShowAlert(PreBuyGiftCardViewModel.SendGift.DisplayValue, alertText, PreBuyGiftCardViewModel.Continue.DisplayValue, PreBuyGiftCardViewModel.Cancel.DisplayValue, () => {
					ShowBlessingBenefitsView (viewModel);
				}, null, false);


			} catch (Exception ex) {
				Log.Current.LogError (ex);
				Failed(null);
			}
		}


		/// <summary>
		/// Hands the same view model to a new BuyGiftCardBlessingGuiService and navigates under the
		/// "BenefitGiftCardBlessing" key.
		/// </summary>
		private static void ShowBlessingBenefitsView(PreBuyGiftCardViewModel viewModel)
		{
			var buyGiftCardBlessingGuiService = new BuyGiftCardBlessingGuiService ();
			buyGiftCardBlessingGuiService.ViewModel = viewModel;
			AppShell.Navigate( buyGiftCardBlessingGuiService, "BenefitGiftCardBlessing");
		}	

	}

}
