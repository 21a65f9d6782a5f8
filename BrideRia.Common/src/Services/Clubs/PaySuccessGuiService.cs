/*
 * Returns the AddClubDetailsViewModel preset by the caller, or a new empty one, without fetching
 * anything from the server.
 */
using BrideRia.Common.ViewModels.Clubs;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
	public class PaySuccessGuiService : BaseGuiService
	{
		public AddClubDetailsViewModel ViewModel;
		public async override Task<BaseViewModel> PrepareViewModel()
		{
			var viewModel = new AddClubDetailsViewModel();

			if (this.ViewModel != null)
			{
				viewModel = this.ViewModel;
			}

			return viewModel;
		}
	}
}
