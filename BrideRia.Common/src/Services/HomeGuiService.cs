/*
 * Builds the home screen's view model for the Crosale application's "MainMenu" entry by copying
 * the grid, carousel, buy-now and home sections from the application configuration held by
 * AppCache. When the carousel is configured with a Json source, its views are replaced by one item
 * per sale fetched for the white-label chain. Navigate runs the switch: it tells both the target
 * and the current view that outgoing navigation started, awaits PrepareViewModel, then reports
 * Successful or Failed to both views.
 */
using BrideRia.Common.Globals.ApplicationConfiguration;
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.Applications;
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Logger;
using BrideRia.Models.Sales;
using BrideRia.Common.Services.Sales;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Models.Generic;
using System.Collections.Generic;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;

namespace BrideRia.Common.Services
{
	[ApplicationGuiService(ApplicationTypeEnum.Crosale, "MainMenu")]
	[Preserve(AllMembers = true)]
	public class HomeGuiService : BaseGuiService
	{
		const string giftCardImage = "https://mobile-api.example/MobileResources/BrideRia/Cards/add_gift_card.png";

		/// <summary>
		/// When set before navigation, PrepareViewModel fills this instance instead of a new one,
		/// so any other state it carries is kept.
		/// </summary>
		public HomeViewModel ViewModel;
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
			HomeViewModel viewModel = new HomeViewModel ();
			if(ViewModel != null) {
				viewModel = ViewModel;
			}

			// All four sections are reassigned on every call, even when a previously set ViewModel
			// is reused.
			viewModel.GridViewData = AppCache.GetApplicationConfiguration ().MainApplicationView.HomeGridView;
			viewModel.CarouselData = AppCache.GetApplicationConfiguration ().MainApplicationView.HomeCarouselView;
			viewModel.BuyNowData = AppCache.GetApplicationConfiguration ().MainApplicationView.BuyNowView;
			viewModel.HomeData = AppCache.GetApplicationConfiguration ().MainApplicationView.HomeView;


			// Only a Json-sourced carousel triggers a network fetch; any other source keeps the
			// views that came with the configuration.
			if (viewModel.CarouselData.Source == DataSourceEnum.Json) {
				await LoadSales (viewModel);
			}

			return viewModel;
		}

		/// <summary>
		/// A failed fetch is logged and swallowed, leaving sales null, so the carousel keeps its
		/// configured views and navigation still succeeds.
		/// </summary>
		private async Task LoadSales (HomeViewModel viewModel)
		{
			SalesModel sales = null;
			try{
				sales =  await MobileUserSalesService.GetSalesByChain (Global.ApiAddress, AppCache.GetWhiteLabelChainCode());
			}
			catch (System.Exception ex) {
				Log.Current.LogError (ex);
			}

			// A null response or null Sales list leaves CarouselData.Views as it was; an empty
			// list replaces it with an empty list.
			if (sales != null && sales.Sales != null) {
				FixDirection (sales);
				List<GenericActionView> views = new List<GenericActionView> ();
				foreach (SaleModel sale in sales.Sales) {
					// Each item starts from CloneObjectHelper's copy of the carousel ViewTemplate
					// and then takes the sale's promo link as image, its description as title and
					// its details link as action value.
					GenericActionView salesItem = CloneObjectHelper.CloneObject (viewModel.CarouselData.ViewTemplate);

					salesItem.Image.Path = sale.SalePromoPageLink;
					salesItem.NewTitle.Value = sale.Description;
					salesItem.Action.Value = sale.SaleDetailsPageLink;
					views.Add (salesItem);
				}
				viewModel.CarouselData.Views = views;
			}
		}

		/// <summary>
		/// Rewrites each description in place through DirectionHelper before the carousel items are
		/// built, so titles carry the adjusted text.
		/// </summary>
		private void FixDirection (SalesModel sales)
		{
			foreach (SaleModel sale in sales.Sales) {
				sale.Description = DirectionHelper.FixDirection (sale.Description);
			}
		}

		public override void Navigate (IView view)
		{
			SafeExecute.Action (async () => {
				OnStart ();
	
				// The current view is captured before the new model is prepared, so both views
				// receive matching start and complete notifications.
				IView currentView = CurrentView;
				view.OnStartOutgoingNavigation ();
				if (currentView != null) {
					currentView.OnStartOutgoingNavigation ();
				}
				// An exception from preparing, setting or refreshing is logged and both views get
				// Failed; HideProgress is only reached on the successful path.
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
