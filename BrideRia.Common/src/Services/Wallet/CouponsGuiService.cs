/*
 * Builds the sales-coupon wallet view model from two server calls. The user's clubs become filter
 * categories. Each coupon of each returned item becomes a WalletSalesCouponViewModel paired with
 * that item's club. A caller-set ViewModel contributes only its Club; everything else is reloaded.
 */
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.Http;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;

namespace BrideRia.Common.Services.Wallet
{
    public class CouponsGuiService : BaseGuiService
    {
        public WalletSalesCouponsViewModel ViewModel;

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            WalletSalesCouponsViewModel walletViewModel = new WalletSalesCouponsViewModel();

            // Nothing here guards against a null result, so a null from either call makes
            // PrepareViewModel throw.
            var clubs = await MobileUserClubsService.GetClubs(Global.ApiAddress);
            foreach (var club in clubs.MobileUserClubs)
            {
                walletViewModel.ClubFilterCategories.Add( new BrideRia.Common.ViewModels.Clubs.MobileUserClubFilterCategoryViewModel(club));
            }

            var walletSalesCouponsDetails = await WalletService.GetSalesCoupon(Global.ApiAddress);
            foreach (var walletSalesCouponItem in walletSalesCouponsDetails)
            {
                // Coupons are flattened across items: two items holding three and one coupons give
                // four entries, each tagged with its own item's club.
                foreach (var walletSalesCouponsPerItem in walletSalesCouponItem.WalletSalesCouponsPerItem)
                {
                    walletViewModel.walletSalesCouponViewModels.Add(new WalletSalesCouponViewModel(walletSalesCouponsPerItem, walletSalesCouponItem.MobileUserClub));
                }

            }

            // Only the selected club survives from the previous view model, and the coupon list is
            // rebuilt either way.
            if (ViewModel != null) walletViewModel.Club = ViewModel.Club;
            return walletViewModel;
        }

    }

  
}
