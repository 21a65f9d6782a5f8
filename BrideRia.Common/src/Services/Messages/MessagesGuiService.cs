/*
 * Builds and maintains the messages screen's view model. PrepareViewModel downloads the user's
 * mailings. ConfigureViewModel then wraps each mailing in a MobileUserMailingViewModel and loads
 * clubs and retail chains for sender lookup. It also asks AppCache to recheck the new-message
 * count and fixes the direction of club names. HideMessages and RefreshMessages rerun that path
 * and push the result into the given view, while ReadMessageAlready and FavoriteMessage only send
 * status changes and log any error. The static helpers FindMessage and GetSenderName read
 * MessageViewModelList, Clubs and Chains, so ConfigureViewModel must have run on the view model
 * first.
 */
namespace BrideRia.Common.Services.Messages
{
	using System;
	using System.Threading.Tasks;
	using Jalnerio.aNative.Core.Logger;
	using Jalnerio.aNative.Core.UserInterface;
	using Jalnerio.aNative.Core.UserInterface.GuiServices;
	using Jalnerio.aNative.Core.UserInterface.ViewModels;
	using BrideRia.Common.Globals;
	using BrideRia.Common.Services.Clubs;
	using BrideRia.Common.Services.RetailChains;
	using BrideRia.Common.ViewModels;
	using BrideRia.Common.ViewModels.Message;
	using BrideRia.Common.Globals.Helpers;
	using BrideRia.Models;
	using BrideRia.Models.MobileUserMailing;
	using System.Collections.Generic;
	using BrideRia.Models.RetailChains;
	using BrideRia.Models.MobileUserClubs;
	using Jalnerio.aNative.Core.AlertDialog;
	using Jalnerio.aNative.Core.Locale;

	/// <summary>
	/// Provide the services that needed to open messages page
	/// </summary>
	[GuiService("Messages")]
	[Preserve(AllMembers = true)]
	public class MessagesGuiService : BaseGuiService
	{
		/// <summary>
		/// Prepare the view model that needed for the view that waits for the user response
		/// </summary>
		/// <returns>the prepared view model</returns>
		public override async Task<BaseViewModel> PrepareViewModel()
		{
            MessagesViewModel messagesViewModel = new MessagesViewModel();

			List<MobileUserMailingModel> messagees = await MobileUserMessagesService.GetMessages(Global.ApiAddress);
			messagesViewModel.MessageList = messagees;

			await ConfigureViewModel(messagesViewModel);

			return messagesViewModel;
		}

		/// <summary>
		/// Rewrites each club name in place; every call follows a fresh GetClubs download, so each
		/// downloaded name passes through DirectionHelper.FixDirection once.
		/// </summary>
		private void FixDirection(MessagesViewModel messagesViewModel)
		{
			foreach (MobileUserClubModel club in messagesViewModel.Clubs.MobileUserClubs)
			{
				club.ClubName = DirectionHelper.FixDirection(club.ClubName);
			}
		}

		private async Task ConfigureViewModel(MessagesViewModel messagesViewModel)
		{
			// The list is recreated rather than appended to, so HideMessages can reconfigure the
			// same view model without duplicating entries.
			messagesViewModel.MessageViewModelList = new List<MobileUserMailingViewModel>();
			foreach (var message in messagesViewModel.MessageList)
			{
				messagesViewModel.MessageViewModelList.Add(new MobileUserMailingViewModel(message));
			}

				MobileUserClubsModel clubs = await MobileUserClubsService.GetClubs(Global.ApiAddress);

				messagesViewModel.Clubs = clubs;

				RetailChainsModel chains = await RetailChainsService.GetRetailChains(Global.ApiAddress);

				messagesViewModel.Chains = chains;

			AppCache.CheckNewMessagesCount(null);
			FixDirection(messagesViewModel);
		}

		/// <summary>
		/// Errors from the server call are logged and swallowed, and the new-message count is
		/// rechecked only when the update did not throw.
		/// </summary>
		public async void ReadMessageAlready(MobileUserMailingModel alreadyReadMessage)
		{
			try
			{
				await MobileUserMessagesService.UpdateMessageStatusAsRead(alreadyReadMessage, Global.ApiAddress);

				AppCache.CheckNewMessagesCount(null);
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
			}
		}

		public async void FavoriteMessage(MobileUserMailingModel favoriteMessage)
		{
			try
			{
				await MobileUserMessagesService.UpdateMessageFavoriteStatus(favoriteMessage, Global.ApiAddress);
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
			}
		}

		/// <summary>
		/// The server answers with the messages left after hiding, which replace MessageList and go
		/// through ConfigureViewModel again, reloading clubs and chains, before the view is
		/// refreshed; on any failure the error is logged, Failed is called and the view keeps its
		/// old model.
		/// </summary>
		public async Task HideMessages(List<int> hiddenMessages, MessagesViewModel viewModel, IView view)
		{
			this.OnStart();

			try
			{
				var resultMessages = await MobileUserMessagesService.HiddenMessageStatus(hiddenMessages, Global.ApiAddress);

				viewModel.MessageList = resultMessages;
				await this.ConfigureViewModel(viewModel);

				view.SetViewModel(viewModel);
				view.Refresh();

				AlertDialog.Current.HideProgress();
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
                this.Failed(null);
			}
		}

		public async Task RefreshMessages(IView view)
		{
			this.OnStart();

			try
			{
				// Reload the messages.
				view.SetViewModel(await PrepareViewModel());
				view.Refresh();

				AlertDialog.Current.HideProgress();
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
                this.Failed(null);
			}
		}

		/// <summary>
		/// Find the specific message by its code
		/// </summary>
		/// <param name="messageCode"> message code  </param>
		/// <param name="messagesViewModel"> the message source  </param>
		/// <param name="mobileUserMailingModel"> the out message</param>
		/// <returns> True if the message was found </returns>
		public static bool FindMessage(string messageCode, MessagesViewModel messagesViewModel, out MobileUserMailingModel mobileUserMailingModel)
		{
			mobileUserMailingModel = null;

				if (messagesViewModel != null)
				{
					// MailingCode is tried first, and CampaignCode is compared only when no
					// mailing matches, skipping mailings whose campaign code is null; for example,
					// code "X" with no MailingCode "X" but one mailing with CampaignCode "X"
					// returns that mailing.
					int index = messagesViewModel.MessageViewModelList.FindIndex(message => message.MobileUserMailingModel.MailingCode.Equals(messageCode));

					if (index < 0)
					{
						var campaignCode = messageCode;
						index = messagesViewModel.MessageViewModelList.FindIndex(message => message.MobileUserMailingModel.CampaignCode != null && message.MobileUserMailingModel.CampaignCode.Equals(campaignCode));
					}

					if (index >= 0)
					{
						mobileUserMailingModel = messagesViewModel.MessageViewModelList[index].MobileUserMailingModel;
					}
				}

			return mobileUserMailingModel != null;
		}

		public static string GetSenderName(MobileUserMailingModel mobileUserMailing, MessagesViewModel viewModel)
		{
			string senderName = "";

			// Precedence: a non-empty ClubCode wins, then a non-empty ChainCode, otherwise the
			// fixed sender label; a club or chain code with no match in the loaded lists leaves
			// the name empty.
			bool isSenderClub = mobileUserMailing.ClubCode != null && mobileUserMailing.ClubCode != "";
			bool isSenderChain = !isSenderClub && mobileUserMailing.ChainCode != null && mobileUserMailing.ChainCode != "";
			bool isSenderBrideRia = !isSenderClub && !isSenderChain;
			if (isSenderClub)
			{
				// The club must match both ClubCode and ChainCode, so the same club code under two
				// chains resolves to the club of the mailing's chain.
				var foundClub = viewModel.Clubs.MobileUserClubs.Find(club => club.ClubCode.Equals(mobileUserMailing.ClubCode) && club.ChainCode == mobileUserMailing.ChainCode);
				if (foundClub != null && foundClub.ClubName != null)
					senderName = foundClub.ClubName;
			}
			else if (isSenderChain)
			{
				var foundChain = viewModel.Chains.Chains.Find(chain => chain.ChainCode.Equals(mobileUserMailing.ChainCode));
				if (foundChain != null && foundChain.ChainName != null)
					senderName = foundChain.ChainName;
			}
			else if (isSenderBrideRia)
			{
				senderName = MessagesViewModel.BrideRia.DisplayValue;
			}
			return senderName;
		}

		public static string RemoveFromMailingListMessage
        {
			get
			{
				// When the MAILINGLISTLICENSE constant has text, it is formatted into the license
				// message that fills the removal message's placeholder; otherwise that placeholder
				// gets an empty string.
				var mailinListLicenseNumber = SystemConstantsHelper.GetSystemConstant("MAILINGLISTLICENSE", "").TextValue;
				var mailingListLicenseNumberMessage = (!string.IsNullOrEmpty(mailinListLicenseNumber))
				? string.Format(MessagesViewModel.MailingListLicenseNumber.DisplayValue, mailinListLicenseNumber)
				: string.Empty;

				return string.Format(MessagesViewModel.RemoveFromMailingListOptionMessage.DisplayValue, mailingListLicenseNumberMessage);
			}
		}
	}
}
