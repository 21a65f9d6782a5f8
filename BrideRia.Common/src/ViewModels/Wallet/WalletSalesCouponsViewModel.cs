/*
 * Backs the wallet coupons screen with a full coupon list, a search result list, club filter and
 * result categories, and per-club groupings. The constructor creates the coupon, search and filter
 * lists, and the per-club list comes from its field initializer. ClubResultCategories and Club
 * stay null until assigned.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.Wallet;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Common.ViewModels.Clubs;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletSalesCouponsViewModel : BaseViewModel
    {
        public static LocaleString WalletSalesCouponsText = new LocaleString("WalletSalesCouponsText");
        public static LocaleString NoResult = new LocaleString("NoResult");
        public static LocaleString SearchCouponByCodeOrDescription = new LocaleString("SearchCouponByCodeOrDescription");
        public static LocaleString FilterByClubName = new LocaleString("FilterByClubName");

        public List<WalletSalesCouponViewModel> walletSalesCouponViewModels;
        /// <summary>
        /// A separate list from walletSalesCouponViewModels, so search results can change without
        /// touching the full list.
        /// </summary>
        public List<WalletSalesCouponViewModel> walletSalesCouponSearchViewModels;
        public List<MobileUserClubFilterCategoryViewModel> ClubFilterCategories;
        public List<MobileUserClubFilterCategoryViewModel> ClubResultCategories;
        public MobileUserClubModel Club;
        public List<WalletSalesCouponsPerClubViewModel> WalletCouponsPerClubViewModels = new List<WalletSalesCouponsPerClubViewModel>();
        public WalletSalesCouponsViewModel()
        {
            this.walletSalesCouponViewModels = new List<WalletSalesCouponViewModel>();
            this.walletSalesCouponSearchViewModels = new List<WalletSalesCouponViewModel>();
            ClubFilterCategories = new List<MobileUserClubFilterCategoryViewModel>();
        }
    }
}
