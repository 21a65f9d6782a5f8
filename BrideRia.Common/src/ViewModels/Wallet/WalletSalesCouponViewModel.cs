/*
 * Pairs one sales coupon with the club it belongs to. Both are stored as passed in, including
 * null.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.Wallet;
using BrideRia.Models.MobileUserClubs;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletSalesCouponViewModel : BaseViewModel
    {
        public WalletSalesCouponsPerItem Coupon;
        public MobileUserClubModel Club;

        public WalletSalesCouponViewModel(WalletSalesCouponsPerItem coupon, MobileUserClubModel club)
        {
            this.Coupon = coupon;
            this.Club = club;
        }
    }
}
