/*
 * Handles the user's answer to a verification notification. Verify stores the view and view model,
 * then routes by MailingType. The cancel-special-payment and credit-wallet types open the card
 * picker, whose selection runs PaymentRequestOnSelectCreditCard and whose cancel runs DenyRequest.
 * The card-cancellation type goes to VerifyCancelCreditCardPaymentRequest, and any other type goes
 * to VerifyRequest. Those handlers navigate back, wait 500 ms, call OnStart, call the server and
 * show a success or failure alert.
 */
namespace BrideRia.Common.Services.NotificationRequest
{
	using System;
	using System.Threading.Tasks;
	using Jalnerio.aNative.Core.Http;
	using Jalnerio.aNative.Core.Locale;
	using Jalnerio.aNative.Core.Logger;
	using Jalnerio.aNative.Core.UserInterface.GuiServices;
	using BrideRia.Common.Globals;
	using BrideRia.Common.Services.PendingBenefits;
	using BrideRia.Common.Services.RetailChains;
	using BrideRia.Common.Services.Wallet;
	using BrideRia.Common.ViewModels;
	using BrideRia.Models;
	using BrideRia.Models.Notification;
	using BrideRia.Models.Wallet;
	using BrideRia.Common.ViewModels.Wallet;
	using Jalnerio.aNative.Core.AlertDialog;
	using BrideRia.Models.Payments.Transaction;
	using BrideRia.Models.CreditCards;

	/// <summary>
	/// Provide the services that needed to handle a verification request
	/// </summary>
	public class VerificationRequestGuiService : BaseGuiService
	{
		/// <summary>
		/// The view model associated with the view that started this service
		/// </summary>
		public VerificationRequestViewModel ViewModel;

		/// <summary>
		/// the view that started the service
		/// </summary>
		public IView VerificationView;

		/// <summary>
		/// Prepare the view model of the verification request view.
		/// </summary>
		/// <returns>View Model to navigate to</returns>
		public override async Task<Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel> PrepareViewModel()
		{
			// Without a stored ViewModel a fresh one is returned; ShowFingerPrint is turned on
			// only for a stored view model of the type DenyRequest treats as authentication.
			VerificationRequestViewModel viewModel = new VerificationRequestViewModel();
			if (ViewModel != null)
			{
				viewModel = ViewModel;
				if (viewModel.NotificationMessage.MailingType.Equals("003"))
				{
					viewModel.ShowFingerPrint = true;
				}
			}
			// StartView is overwritten on every call, even on a reused view model, and
			// PaymentRequestOnSelectCreditCard later navigates back to it.
			viewModel.StartView = AppShell.Current.GetCurrentViewName();
			return viewModel;
		}

		/// <summary>
		/// The fields are set before dispatch because the later handlers read VerificationView and
		/// ViewModel.StartView after navigation; unknown types fall through to VerifyRequest.
		/// </summary>
		public async void Verify(NotificationMessage notificationRequest, IView view, VerificationRequestViewModel viewModel)
		{
			this.ViewModel = viewModel;
			this.VerificationView = view;

			bool isCancelSpecialPaymentRequest = notificationRequest.MailingType.Equals("005");
			bool isCancelCreditCardPaymentRequest = notificationRequest.MailingType.Equals("006");
			bool isCreditPaymentWalletRequest = notificationRequest.MailingType.Equals("007");
			if (isCancelSpecialPaymentRequest)
			{
				this.SelectPaymentCard(notificationRequest);
			}
			else if (isCreditPaymentWalletRequest)
			{
				this.SelectPaymentCard(notificationRequest, true);
			}
			else if (isCancelCreditCardPaymentRequest)
			{
				this.VerifyCancelCreditCardPaymentRequest(notificationRequest);
			}
			else
			{
				this.VerifyRequest(notificationRequest);
			}
		}

		private async void VerifyCancelCreditCardPaymentRequest(NotificationMessage notificationRequest)
		{
			AppShell.Back(this.VerificationView, true);
			await Task.Delay(500);
			this.OnStart();
			BrideRiaTransactionResult cancelTransactionResult = null;
			try
			{
				cancelTransactionResult = await VerificationRequestService.VerifyCancelPayment(Global.ApiAddress, MobileUserPaymentTypeEnum.CreditCard, notificationRequest);

				// A failed result is shown by localizing the Status enum name through LocaleString
				// for 2000 ms; any exception ends in Failed(null).
				if (cancelTransactionResult.IsSuccess)
				{
					AlertDialog.Current.Succeeded(SelectCardsViewModel.PaySuccess.DisplayValue, 2000);
				}
				else
				{
					AlertDialog.Current.Failed(new LocaleString(cancelTransactionResult.Status.ToString()).DisplayValue, 2000);
				}
			}
			catch (Exception e)
			{
				Log.Current.LogError(e);
				Failed(null);
			}
		}

		/// <summary>
		/// Verify the authentication or pending benefit request
		/// </summary>
		/// <param name="notificationRequest"></param>
		private async void VerifyRequest(NotificationMessage notificationRequest)
		{
			// Close the VerificationRequestView view
			AppShell.Back(AppShell.Current.GetCurrrentView(), true);
			await Task.Delay(500);

			this.OnStart();
			bool isSucceeded = false;

			try
			{
				// Only these two types reach the server; any other type leaves isSucceeded false
				// and shows the failure alert without a request.
				if (notificationRequest.MailingType.Equals("003"))
				{
					isSucceeded = await VerificationRequestService.VerifyAuthentication(Global.ApiAddress, notificationRequest);
				}
				else if (notificationRequest.MailingType.Equals("004"))
				{
					isSucceeded = await PendingBenefitsService.VerifyPendingBenefit(Global.ApiAddress, notificationRequest);
				}

				if (isSucceeded)
				{
					AlertDialog.Current.Succeeded(VerificationRequestViewModel.VerificationSuccess.DisplayValue, 1000);
				}
				else
				{
					AlertDialog.Current.Failed(VerificationRequestViewModel.VerificationFaild.DisplayValue, 1000);
				}
			}
			catch (Exception e)
			{
				AlertDialog.Current.Failed(NavigationFailedText.DisplayValue, 1000);
				Log.Current.LogError(e);
			}
		}

		/// <summary>
		/// Other types send nothing; errors are logged and not shown to the user.
		/// </summary>
		public async void DenyRequest(NotificationMessage notificationRequest)
		{
			try
			{
				bool isAuthenticationRequest = notificationRequest.MailingType.Equals("003");
				bool isCancelSpecialPaymentRequest = notificationRequest.MailingType.Equals("005");
				bool isCancelCreditCardPaymentRequest = notificationRequest.MailingType.Equals("006");
				bool isCreditPaymentWalletRequest = notificationRequest.MailingType.Equals("007");

				if (isAuthenticationRequest)
				{
					await VerificationRequestService.CancelAuthenticationRequest(Global.ApiAddress, notificationRequest);
				}
				else if (isCancelSpecialPaymentRequest || isCancelCreditCardPaymentRequest || isCreditPaymentWalletRequest)
				{
					await VerificationRequestService.DenyPaymentRequest(Global.ApiAddress, notificationRequest);
				}
			}
			catch (Exception e)
			{
				Log.Current.LogError(e);
			}
		}
			
		private void SelectPaymentCard(NotificationMessage notificationRequest, bool creditAction = false)
		{
			SelectCardsGuiService guiService = new SelectCardsGuiService();
			guiService.ViewModel = new SelectCardsViewModel();
			guiService.ViewModel.Title = SelectCardsViewModel.SelectCard.DisplayValue;

			// The lambdas capture notificationRequest, so the picker answers for this
			// notification, and cancelling it denies the request on the server.
			guiService.ViewModel.OnSelectCardAction = (creditCard) => this.PaymentRequestOnSelectCreditCard(notificationRequest, creditCard);
			guiService.ViewModel.CancelAction = () => this.DenyRequest(notificationRequest);

			if (creditAction)
				guiService.ViewModel.MessageNumber = notificationRequest.MessageNumber;

			AppShell.Navigate(guiService, "SelectCard");
		}

		private async void PaymentRequestOnSelectCreditCard(NotificationMessage notificationRequest, MobileUserCreditCard creditCard)
		{
			// Close the VerificationRequestView view
			AppShell.BackToView(AppShell.Current.GetCurrrentView(), this.ViewModel.StartView, true);
			await Task.Delay(500);

			this.OnStart();
			BrideRiaTransactionResult paymentResult = null;

			try
			{
				paymentResult = await VerificationRequestService.VerifyPayment(Global.ApiAddress, MobileUserPaymentTypeEnum.CreditCard, creditCard.CreditCardCode, notificationRequest);

				if (paymentResult.IsSuccess)
				{
					AlertDialog.Current.Succeeded(SelectCardsViewModel.PaySuccess.DisplayValue, 2000);
				}
				else
				{
					string paymentDesc = new LocaleString(paymentResult.Status.ToString()).DisplayValue;
					// For this status the payment response's status description is localized and
					// appended in parentheses, giving "<status text> (<description text>)", shown
					// for 4000 ms.
					if (paymentResult.Status == BrideRiaTransactionResultEnum.CanNotCreatePaymentChargeCreditCard)
					{
						paymentDesc = paymentDesc + " (" + new LocaleString(paymentResult.RestPaymentResponse.PelecardStatusDescription).DisplayValue + ")";
					}

					AlertDialog.Current.Failed(paymentDesc, 4000);
				}
			}
			catch (Exception e)
			{
				Log.Current.LogError(e);
				this.Failed(null);
			}
		}
    }
}
