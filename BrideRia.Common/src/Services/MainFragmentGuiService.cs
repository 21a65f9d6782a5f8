/*
 * Builds the advertising list for the main screen and runs navigation to it. PrepareViewModel
 * refreshes the shared advertising manager, takes its current collection and puts a gift-card
 * entry first. Navigate does the whole transition inside SafeExecute: it tells the incoming view
 * and the view the shell currently shows that navigation has started, installs the prepared model,
 * refreshes the view and hides the progress indicator, then reports success to both. If any step
 * throws, it logs the error, calls Failed and reports failure to both views instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static BrideRia.Common.Globals.AppCache;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Sales;
using BrideRia.Models.Advertising;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.Services
{
    [Preserve(AllMembers = true)]
    public class MainFragmentGuiService : BaseGuiService
    {
        #region View Management
        /// <summary>
        /// Navigate reads this once, before the new model is installed, so it names the view being
        /// left.
        /// </summary>
        protected override IView CurrentView { get { return AppShell.Current.GetCurrrentView(); } }
        public SalesViewModel ViewModel;

        /// <summary>
        /// Empty, so the OnStart call at the beginning of Navigate does nothing here.
        /// </summary>
        public override void OnStart(){}

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new AdvertisingViewModel();
            viewModel.AdvertisingItems = new List<AdvertisingItemDTO>();

            // Awaited before the collection is read, so the list reflects the refreshed data.
            await AdvertisingManager.RefreshList();

            // Replaces the placeholder empty list assigned just above with the manager's
            // collection.
            viewModel.AdvertisingItems = AdvertisingManager.GetCurrentCollectionAdvertising();
            AdvertisingItemDTO giftCardItem = new AdvertisingItemDTO();
            giftCardItem.Name = SalesCategoryViewModel.GiftCardTitleMenu.DisplayValue;
            giftCardItem.FilePath = giftCardImage;
            giftCardItem.LinkPath = "AddGiftCardBranches";
            // Index 0 puts the gift-card entry ahead of every advertisement.
            viewModel.AdvertisingItems.Insert(0, giftCardItem);

            return viewModel;
        }


        public override void Navigate(IView view)
        {
            SafeExecute.Action(async () =>
            {
                OnStart();
                var currentView = CurrentView;
                view.OnStartOutgoingNavigation();
                if (currentView != null)
                {
                    currentView.OnStartOutgoingNavigation();
                }
                try
                {
                    view.SetViewModel(await PrepareViewModel());
                    view.Refresh();
                    ServiceProvider.GetService<IAlertDialog>().HideProgress();
                    view.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Succeed);

                    if (currentView != null)
                    {
                        currentView.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Succeed);
                    }
                }
                catch (Exception ex)
                {
                    ServiceProvider.GetService<ILog>().LogError(ex);
                    // Failed is given null, so no specific message is passed with the failure.
                    Failed(null);

                    if (view != null)
                    {
                        view.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Failed);
                    }

                    if (currentView != null)
                    {
                        currentView.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Failed);
                    }
                }
            });
        }
        private const string giftCardImage = "https://mobileapi.vendor.example/MobileResources/BrideRia/Cards/add_gift_card.png";
        public List<bool>isShow;
        #endregion
    }
}
