/*
 * Attaches a gift card to the user's wallet. PrepareViewModel supplies the wallet gift-cards view
 * model. AddCard posts the card entered on it to the server, then either shows a success banner,
 * waits and opens the success screen, or shows a failure message. The same view model object is
 * handed to SuccessAddGiftCardGuiService, so what was entered here is still available on the next
 * screen.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.ViewModels.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.Clubs;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface;

namespace BrideRia.Common.Services.AddGiftCard
{
    public class AddGiftCardGuiService : BaseGuiService
	{
		#region Properties
		/// <summary>
		/// When set before navigation, PrepareViewModel returns this instance instead of creating
		/// an empty one.
		/// </summary>
		public WalletGiftCardsViewModel ViewModel;
		protected override IView CurrentView => AppShell.Current.GetCurrrentView();

		public string Id { get; set; }
		public string BackgroundPath { get; set; }
		public string ClubName { get; set; }

		#endregion

		#region GUI Services

		public override async Task<BaseViewModel> PrepareViewModel()
		{
			var viewModel = new WalletGiftCardsViewModel();

			if (ViewModel != null)
			{
				viewModel = ViewModel;
			}

			return viewModel;
		}

		public async void AddCard(WalletGiftCardsViewModel viewModel)
		{
			OnStart();
			try
			{
				// A true result means the server attached the card; false, a thrown error or a
				// failed request each end in the failure message below.
				var isACardAdded = await GiftCardsService.AddGiftCards(Globals.Global.ApiAddress, viewModel.AddGiftCardModel);
                if (isACardAdded)
				{
                    AlertDialog.Current.Succeeded($"{AddGiftCardViewModel.CardAttached.DisplayValue}", 3000);
					// Waits the same 3000 ms that is passed to the success banner, so navigation
					// happens only after that display time.
					await Task.Delay(3000);
					AppShell.Navigate(new SuccessAddGiftCardGuiService { ViewModel = viewModel}, "SuccessAddGiftCard");
				}
				else
				{
                    AlertDialog.Current.Failed($"{NavigationFailedText.DisplayValue}", 1000);
				}
			}
			catch (Exception exception)
			{
				// The exception is logged first, then the user sees the same text as for a false
				// result.
				Log.Current.LogError(exception);
				AlertDialog.Current.Failed($"{NavigationFailedText.DisplayValue}", 1000);
			}

		}

		#endregion
	}
}
