/*
 * Wraps one club's coupon item with an expand flag that starts false.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.Wallet;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletSalesCouponsPerClubViewModel : BaseViewModel
    {
        public WalletSalesCouponItem WalletSalesCoupons;
        public bool IsShow;

        public WalletSalesCouponsPerClubViewModel(WalletSalesCouponItem walletSalesCoupon)
        {
            this.WalletSalesCoupons = walletSalesCoupon;
            this.IsShow = false;
        }
    }
}
