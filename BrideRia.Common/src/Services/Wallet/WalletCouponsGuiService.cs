/*
 * Drives the wallet sales coupons screen. PrepareViewModel loads the user's clubs as filter
 * categories and flattens the coupon lists of each club into one list of coupon view models, each
 * paired with its club. FilterClubCategories reads which categories have IsShow set, fills the
 * search result list through FilterCoupon and returns the selected descriptions as one string.
 * SearchingCoupon replaces the search result list with text matches. Both paths write
 * walletSalesCouponSearchViewModels, which holds whichever filter ran last, while
 * walletSalesCouponViewModels keeps the full list.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    [GuiService("WalletSalesCouponsText")]
    [Preserve(AllMembers = true)]
    public class WalletCouponsGuiService : BaseGuiService
    {
        /// <summary>
        /// Viewmodel of this GUI Service.
        /// </summary>
        public WalletSalesCouponsViewModel ViewModel;

        /// <summary>
        /// Initialise data.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            WalletSalesCouponsViewModel walletViewModel = new WalletSalesCouponsViewModel();

            // Initializing Clubs categories
            var clubsResponce = await MobileUserClubsService.GetClubs(Global.ApiAddress);
            // One filter category is created for each club the server returns, before any coupons
            // are fetched.
            foreach (var item in clubsResponce.MobileUserClubs)
            {
                walletViewModel.ClubFilterCategories.Add(new MobileUserClubFilterCategoryViewModel(item));
            }

            var walletCouponsList = await WalletService.GetSalesCoupon(Global.ApiAddress);
            //Push All Coupons in the coupon view model
            foreach (WalletSalesCouponItem item in walletCouponsList)
            {
                // Each item groups coupons under one MobileUserClub. That club is passed with
                // every coupon so FilterCoupon can later match on its club and chain codes.
                foreach (WalletSalesCouponsPerItem walletItem in item.WalletSalesCouponsPerItem)
                {
                    walletViewModel.walletSalesCouponViewModels.Add(new WalletSalesCouponViewModel(walletItem, item.MobileUserClub));
                }
            }

            return walletViewModel;
        }

        /// <summary>
        ///     Refine the list of coupons based on the selected club categories
        /// </summary>
        public string FilterClubCategories(WalletSalesCouponsViewModel viewModel, string result)
        {
            // Stays empty when the view model is null or no category is selected.
            string filterResult = string.Empty;
            SafeExecute.Action(() =>
            {
                if (viewModel == null)
                {
                    return;
                }

                // A fresh list is needed first because FilterCoupon appends to it when categories
                // are selected.
                viewModel.walletSalesCouponSearchViewModels = new List<WalletSalesCouponViewModel>();
                // The selection is recomputed from IsShow on every call, so the result reflects
                // the flags at the time of the call.
                viewModel.ClubResultCategories = GetSelectedCategories(viewModel);

                FilterCoupon(viewModel);

                if (viewModel.ClubResultCategories.Count == 0)
                {
                    filterResult =  string.Empty;
                   
                    return; //All Marks are un ticked so return to refresh with ALL coupons
                }
                    
                //At least 1 Mark is already selected get its description else = All
                filterResult = string.Empty;
                
                // Joins the descriptions in selection order, each preceded by " , ". The Substring
                // below then drops the first two characters of the joined text.
                for (var i = 0; i < viewModel.ClubResultCategories.Count; i++)
                {
                    filterResult += " , " + viewModel.ClubResultCategories[i].Description;
                }
                  
                filterResult = filterResult.Substring(2);
             
            });

            return filterResult;
        }

        /// <summary>
        /// Get the selected club categories
        /// </summary>
        private List<MobileUserClubFilterCategoryViewModel> GetSelectedCategories(WalletSalesCouponsViewModel viewModel)
        {
            List<MobileUserClubFilterCategoryViewModel> resultCategories = new List<MobileUserClubFilterCategoryViewModel>();
            foreach (var category in viewModel.ClubFilterCategories)
            {
                // IsShow marks a ticked category. The result keeps the order of
                // ClubFilterCategories.
                if (category.IsShow)
                {
                    resultCategories.Add(category);
                }
            }
            return resultCategories;
        }

        /// <summary>
        /// Get filtered list of coupons based on the selected clubs
        /// </summary>
        public void FilterCoupon(WalletSalesCouponsViewModel viewModel)
        {
            // If there is something to filter, compute the result
            if (viewModel.ClubResultCategories != null && viewModel.ClubResultCategories.Count > 0)
            {
                // Appends to walletSalesCouponSearchViewModels, so that list must already exist. A
                // coupon is kept when any ticked category has the same club code and the same
                // chain code as the coupon's club. The break stops at the first match, so each
                // coupon is added at most once.
                foreach (WalletSalesCouponViewModel coupon in viewModel.walletSalesCouponViewModels)
                {
                    foreach (MobileUserClubFilterCategoryViewModel club in viewModel.ClubFilterCategories)
                    {
                        if (club.IsShow && club.MobileUserClubModel.ClubCode.Equals(coupon.Club.ClubCode) && club.MobileUserClubModel.ChainCode.Equals(coupon.Club.ChainCode))
                        {
                            viewModel.walletSalesCouponSearchViewModels.Add(coupon);
                            break;
                        }
                    }
                }
            }
            else // otherwise, take all coupons
            {
                // With nothing selected, the search field is set to the same list object as the
                // full list, not a copy, so both fields refer to one list until one is reassigned.
                viewModel.walletSalesCouponSearchViewModels = viewModel.walletSalesCouponViewModels;
            }
        }
        /// <summary>
        /// Search for the coupon that meet the Keywords (Coupon code or details only)
        /// </summary>
        public WalletSalesCouponsViewModel SearchingCoupon(WalletSalesCouponsViewModel viewModel, string searchText)
        {
            // Matches are taken from the full coupon list, so an active club filter does not apply
            // here.
            viewModel.walletSalesCouponSearchViewModels = new List<WalletSalesCouponViewModel>();
            foreach (var coupon in viewModel.walletSalesCouponViewModels)
            {
                // A case-insensitive substring test on the coupon code or the details. For
                // example, "abc" matches the code "XABC1", and an empty searchText matches every
                // coupon because IndexOf of an empty string returns 0.
                if(coupon.Coupon.CouponCode.ToLower().IndexOf(searchText.ToLower()) >= 0 || coupon.Coupon.Details.ToLower().IndexOf(searchText.ToLower()) >= 0)
                {
                    viewModel.walletSalesCouponSearchViewModels.Add(coupon);
                }
            }
            return viewModel;
        }
    }
}
