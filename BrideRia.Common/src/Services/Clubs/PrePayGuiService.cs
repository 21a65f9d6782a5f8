/*
 * Supplies the prepaid screen's AddClubDetailsViewModel, reusing the instance set in ViewModel
 * when the caller provides one and otherwise creating a blank one.
 */
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.Clubs;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services.Clubs
{
    public class PrePayGuiService : BaseGuiService
	{
		public AddClubDetailsViewModel ViewModel;

		public override async Task<BaseViewModel> PrepareViewModel()
		{
			var viewModel = new AddClubDetailsViewModel();

			if (ViewModel != null)
			{
				viewModel = ViewModel;
			}

			return viewModel;
		}
	}
}
