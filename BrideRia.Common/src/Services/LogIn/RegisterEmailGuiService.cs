/*
 * Handles the email step of registration and holds two validators. HasMobileUserExists asks the
 * server whether the user's details are free. If they are, it moves to the secret-question screen
 * with the same view model. Otherwise it builds one message from every reported conflict and both
 * shows and logs it. ValidateEmail checks the shape of an address, and ValidateUserId checks a
 * nine-digit number with a weighted check-digit sum.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.LogIn
{
    public class RegisterEmailGuiService : BaseGuiService
	{
		public static string EmailPattern = @"^[^@\s]+@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)+$";

		#region Properties

		public RegisterViewModel ViewModel;
		protected override IView CurrentView => AppShell.Current.GetCurrrentView();

		#endregion

		#region Methods

		public override async Task<BaseViewModel> PrepareViewModel()
		{
			var viewModel = new RegisterViewModel();

			if (ViewModel != null)
			{
				viewModel = ViewModel;
			}

			return viewModel;
		}
		public async void HasMobileUserExists(RegisterViewModel viewModel)
		{ 
			OnStart();
			try
            {
				var registrationResult = await MobileUserService.HasMobileUserExists(Global.ApiAddress , viewModel.User);
                if (registrationResult.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.Success)
                {
					AlertDialog.Current.HideProgress();
					// The view model is handed on so the secret question step keeps the entered
					// user data.
					AppShell.Navigate(new RegisterSecretQuestionGuiService { ViewModel = viewModel }, "SecretQuestion");
				}
                else
                {
                    // Starts from a general message; each listed error appends its own text plus
                    // ". ", and unlisted error values add nothing.
                    var errorMessage = RegisterViewModel.MobileUserExistsError.DisplayValue;
				
					foreach(var error in registrationResult.AuthenticationUserRegistrationErrors) 
					{
					
						switch (error) {
							case AuthenticationUserRegistrationErrorEnum.UserIdExists:
								errorMessage += RegisterViewModel.UserIdExistsError.DisplayValue + ". ";
							break;
							case AuthenticationUserRegistrationErrorEnum.CellularNumberExists:
								errorMessage += RegisterViewModel.CellularNumberExistsError.DisplayValue + ". ";
							break;
							case AuthenticationUserRegistrationErrorEnum.EmailExists:
								errorMessage += RegisterViewModel.EmailExistsError.DisplayValue + ". ";
							break;
						}
					} 
                    AlertDialog.Current.Failed(errorMessage, 6000);
                    Log.Current.LogError(errorMessage);
                }
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
				Failed();
			}
		}
		#endregion

		#region Helper Functions

		/// <summary>
		/// A null email makes Regex.Match throw, so callers must pass a string.
		/// </summary>
		public static bool ValidateEmail(string email)
		{
			var regex = new Regex(EmailPattern, RegexOptions.IgnoreCase);
            var match = regex.Match(email);
			if (match.Success) return true;
			return false;
		}

		public static bool ValidateUserId(string userId)
		{
			// Short ids are left-padded with zeros to nine digits; only the first nine characters
			// are weighed, and a non-digit makes Convert.ToInt32 throw.
			var idChars = userId.PadLeft(9, '0').ToCharArray(); // you enter 000123456 for 123456
			// Weights alternate 1 and 2, starting with 1 on the leftmost digit.
			var idCoefficients = new[] { 1, 2, 1, 2, 1, 2, 1, 2, 1 };

			var total = new int[9];
			var digitSums = new int[9];
			for (var i = 0; i < 9; i++)
			{
				total[i] = Convert.ToInt32(idChars[i].ToString()) * idCoefficients[i];
			}

			for (int i = 0; i < 9; i++)
			{
				// Each product is at most 9 × 2 = 18, so tens plus units gives its digit sum, e.g.
				// 16 becomes 1 + 6 = 7.
				digitSums[i] = (total[i] / 10) + (total[i] % 10);
			}

			var sum = 0;
			for (int i = 0; i < 9; i++)
			{
				sum += digitSums[i];
			}

			// Example 123456782: products 1,4,3,8,5,12,7,16,2 give digit sums 1,4,3,8,5,3,7,7,2,
			// totalling 40, so the id is valid.
			if (sum % 10 == 0) return true;
			return false;
		}

		#endregion

	}
}
