/*
 * Pairs one credit card with a per-row edit flag that starts false.
 */
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.CreditCards;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletCreditCardModel
    {
        public MobileUserCreditCard CreditCard;
        public bool isEdit;
        public WalletCreditCardModel(MobileUserCreditCard creditCard)
        {
            this.CreditCard = creditCard;
            this.isEdit = false;
        }
    }
}
