/*
 * Drives pincode recovery through security questions. PrepareViewModel reuses the passed view
 * model and loads the questions only while the first one is empty. RestorePincode sends the
 * answers under the current user's cellular number. On success it returns to the view stored in
 * StartView; on wrong answers it goes back one screen; on errors it shows a failure message.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.LogIn
{
    public class RestorePincodeGuiService : BaseGuiService
	{
		#region Properties

		protected override IView CurrentView => AppShell.Current.GetCurrrentView();
		public RestorePincodeViewModel currentViewModel;
		#endregion

		#region Methods

		public override async Task<BaseViewModel> PrepareViewModel()
		{
			var viewModel = new RestorePincodeViewModel();
			if (currentViewModel != null)
			{
				viewModel = currentViewModel;
			}

			// Skipping the fetch when questions are already present avoids reloading them on
			// re-entry; SecurityQuestions must be non-null for this check.
			if(String.IsNullOrEmpty(viewModel.SecurityQuestions.FirstSecureQ))
			{
				viewModel.SecurityQuestions = await AuthenticationService.GetSecurityQuestions();
			}
			return viewModel;
		}

		public async void RestorePincode(RestorePincodeViewModel viewModel)
		{
			AlertDialog.Current.ShowProgress(NavigationInProgressText.DisplayValue);

            // AppCache.CurrentMobileUser must already be set, since it is read before the try
            // block.
            viewModel.SecurityAnswers.UserName = AppCache.CurrentMobileUser.CellularNumber;
			try
			{
				var isAnswersValid = await AuthenticationService.ResetPincode(viewModel.SecurityAnswers);

                if (isAnswersValid)
				{
                    AlertDialog.Current.Succeeded(RestorePincodeViewModel.ResetPincodeSucceededText.DisplayValue, 2000);
					// Waits out the 2000 ms banner before leaving; the wrong-answer path below
					// does the same with 3000 ms.
					await Task.Delay(2000);
					// Returns to StartView, the screen recorded when recovery began, rather than
					// just one step back.
					AppShell.BackToView(AppShell.Current.GetCurrrentView(), viewModel.StartView, true);
				}
				else
				{
                    AlertDialog.Current.Failed(RestorePincodeViewModel.WrongVerificationAnswer.DisplayValue, 3000);
					await Task.Delay(3000);
					AppShell.Back(AppShell.Current.GetCurrrentView(), true);
				}
            }
			catch (Exception exception)
			{
                AlertDialog.Current.Failed($"{RestorePincodeViewModel.ResetPincodeFailedText.DisplayValue}", 1000);
				Log.Current.LogError(exception.ToString());
			}
		}
		#endregion

	}
}
