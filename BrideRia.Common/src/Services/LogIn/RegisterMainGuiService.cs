/*
 * Supplies the registration view model for the main registration screen and checks phone numbers
 * against mobilePhonePattern.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.LogIn
{
    public class RegisterMainGuiService : BaseGuiService
	{

		/// <summary>
		/// Requires a leading 0, then either 5 plus one digit or a single digit 1 to 9, a hyphen, a
		/// digit 2 to 9 and six more digits; e.g. 050-2345678 and 03-2345678 match, while
		/// 0502345678 does not.
		/// </summary>
		public static string mobilePhonePattern = @"^0(([5]\d)|[123456789])-[2-9]\d{6}$";

		#region Properties

		public RegisterViewModel ViewModel;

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

		public static bool ValidateNumberPhone(string phoneAreaCode)
		{
			var regex = new Regex(mobilePhonePattern, RegexOptions.IgnoreCase);
			var match = regex.Match(phoneAreaCode);
			if (match.Success) return true;
			return false;
		}

		#endregion

	}
}
