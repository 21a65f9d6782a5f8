/*
 * Prepares the sales list for the Point application's "MainMenu" entry: fetches all sales, puts a
 * built-in gift-card purchase entry first, and passes each description through DirectionHelper.
 * Navigate uses the same start, prepare, refresh and complete notification sequence as the home
 * screen, reporting Successful or Failed to both the target and the current view.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Common.ViewModels.Sales;
using Jalnerio.aNative.Core.AlertDialog;
using System;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.Logger;
using BrideRia.Common.Globals.ApplicationConfiguration;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Models.Sales;
using BrideRia.Common.Services.Sales;
using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Locale;

namespace BrideRia.Common.Services
{
	[ApplicationGuiService(ApplicationTypeEnum.Point, "MainMenu")]
	[Preserve(AllMembers = true)]
	public class SalesFragmentGuiService : BaseGuiService
	{
		const string giftCardImage = "https://mobile-api.example/MobileResources/BrideRia/Cards/add_gift_card.png";

		/// <summary>
		/// When set before navigation, this instance is filled and returned instead of a new
		/// SalesViewModel.
		/// </summary>
		public SalesViewModel ViewModel;
		public List<bool> isShow;
		protected override IView CurrentView {
			get {
				return AppShell.Current.GetCurrrentView ();
			}
		}

		public override void OnStart ()
		{
		}

		public override async Task<BaseViewModel> PrepareViewModel ()
		{
			SalesViewModel viewModel = new SalesViewModel ();
			if (ViewModel != null) {
				viewModel = ViewModel;
			}
			// FixDirection runs after the gift-card entry is inserted, so that entry's unset
			// Description also goes through DirectionHelper.
			await LoadSalesItems (viewModel);
			FixDirection (viewModel);
			return viewModel;
		}

		private void FixDirection (SalesViewModel salesViewModel)
		{
			foreach (SaleModel sale in salesViewModel.SalesList.Sales) {
				sale.Description = DirectionHelper.FixDirection (sale.Description);
			}
		}

		private async Task LoadSalesItems (SalesViewModel viewModel)
		{
			OnStart ();

			try {
				SaleModel addGiftCardSalesItem;

				// Fetches every sale with only the API address, with no chain filter.
				var salesList = await MobileUserSalesService.GetSales (Global.ApiAddress);

				viewModel.SalesList = salesList;

				addGiftCardSalesItem = new SaleModel ();
				addGiftCardSalesItem.ChainName = SalesCategoryViewModel.GiftCardTitleMenu.DisplayValue;
				addGiftCardSalesItem.SalePromoPageLink = giftCardImage;
				addGiftCardSalesItem.SaleDetailsPageLink = "AddGiftCardBranches";
				// Insert at index 0 puts the gift-card entry first: 3 fetched sales become 4
				// entries, the fetched ones shifted to positions 1 to 3. Its details link
				// "AddGiftCardBranches" is the same key the main menu uses for gift-card purchase.
				viewModel.SalesList.Sales.Insert (0, addGiftCardSalesItem);

			} catch (System.Exception ex) {
				Log.Current.LogError (ex);
				Failed(null);
			}
		}

		public override void Navigate (IView view)
		{
			SafeExecute.Action (async () => {
				OnStart ();
	
				IView currentView = CurrentView;
				view.OnStartOutgoingNavigation ();
				if (currentView != null) {
					currentView.OnStartOutgoingNavigation ();
				}
				try {
					view.SetViewModel (await PrepareViewModel ());
					view.Refresh ();
					ServiceProvider.GetService<IAlertDialog> ().HideProgress ();
					view.OnCompleteOutgoingNavigation (OutgoingNavigationResultEnum.Successful);
					if (currentView != null) {
						currentView.OnCompleteOutgoingNavigation (OutgoingNavigationResultEnum.Successful);
					}
				} catch (Exception ex) {
					ServiceProvider.GetService<ILog> ().LogError (ex);
					Failed(null);
					if (view != null) {
						view.OnCompleteOutgoingNavigation (OutgoingNavigationResultEnum.Failed);
					}
					if (currentView != null) {
						currentView.OnCompleteOutgoingNavigation (OutgoingNavigationResultEnum.Failed);
					}
				}				
			});
		}
	}
}
