/*
 * Supplies the scanner view model to the GUI service flow: PrepareViewModel returns whatever was
 * assigned to ViewModel, or null if nothing was.
 */
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.eNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
	public class ScannerGuiService : BaseGuiService
	{
		public ScannerViewModel ViewModel;

		public override async Task<BaseViewModel> PrepareViewModel()
		{
			return ViewModel;
		}
	}
}
