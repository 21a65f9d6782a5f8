/*
 * Holds the state of a wallet screen: static locale keys for the gift card, club point and coupon
 * texts, plus the cards, chains, selected chain, clubs and add-card data it works with. Only
 * ClubsList is created up front; the other reference fields start null and isExist starts false.
 */
using BrideRia.Models.CrosPay;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Collections.Generic;
using BrideRia.Models.Wallet;
using BrideRia.Models.MobileUserClubs;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletGiftCardsViewModel : BaseViewModel
    {
        #region Locale Strings

        public static new LocaleString WalletGiftCardsTitle = new LocaleString("WalletGiftCardsTitle");
        /// <summary>
        /// The field name differs from its key, which is WalletMoneyGiftCards, and the key is what
        /// gets passed to LocaleString.
        /// </summary>
        public static LocaleString WalletMoneyCards = new LocaleString("WalletMoneyGiftCards");
        public static LocaleString WalletGiftCardsText = new LocaleString("WalletGiftCardsText");
        public static LocaleString WalletClubPointsText = new LocaleString("WalletClubPointsText");
        public static LocaleString WalletSalesCouponsText = new LocaleString("WalletSalesCouponsText");
        public static LocaleString CurrentBalance = new LocaleString("CurrentBalance");
        public static LocaleString Points = new LocaleString("Points");
        public static LocaleString ViewGiftCard = new LocaleString("ViewGiftCard");
        public static LocaleString AnotherCardSuccessfully = new LocaleString("AnotherCardSuccessfully");
        public static LocaleString AddGiftCardTitle = new LocaleString("AddGiftCardTitle");
        public static LocaleString BuyGiftCard = new LocaleString("BuyGiftCard");
        #endregion

        #region Public Properties

        /// <summary>
        /// Null until assigned, so a missing list is distinct from an empty one.
        /// </summary>
        public List<CrossPayCardData> Cards;
        public RetailChainsModel RetailChains;
        public RetailChainsModel RetailChainsSearch;
        public RetailChainModel RetailChain;
        public MobileUserClubsModel ClubsList = new MobileUserClubsModel();
        public AddGiftCardModel AddGiftCardModel;
        public bool isExist;

        #endregion
    }
}
