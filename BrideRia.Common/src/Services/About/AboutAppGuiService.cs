using System.Threading.Tasks;

using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Common.ViewModels.About;

namespace BrideRia.Common.Services.About
{
	/// <summary>
	/// The About screen needs no data, so a new empty view model is returned each time.
	/// </summary>
	public class AboutAppGuiService : BaseGuiService
	{
		/// <summary>
		/// To Prepare ViewModel Models
		/// </summary>
		/// <returns>The view model.</returns>
		public async override Task<BaseViewModel> PrepareViewModel()
		{
			return new AboutAppViewModel ();
		}
	}
}
