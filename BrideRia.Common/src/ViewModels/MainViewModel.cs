/*
 * Drives the main paged screen. It holds the menu items, the index of the selected page, and two
 * parallel lists that give each page's target key and its title. A caller uses the same index into
 * both lists, so their order and length have to stay matched. The class also carries the static
 * localized strings used across the main menu, connection prompts and dialogs.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;

namespace BrideRia.Common.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        public List<BaseMenuItem> MenuItems { get; set; }
        /// <summary>
        /// Index into PagesKeys and PagesTitles. The constructor starts it at 0, the MainMenu page.
        /// </summary>
        public int SelectedPage { get; set; }
        /// <summary>
        /// Each read builds a new list of eight keys, so changes to the returned list are lost. The
        /// order sets each page's index. For example, index 4 gives the WalletGiftCards key, whose
        /// value is "WalletGiftCardsText".
        /// </summary>
        public List<string> PagesKeys
        {
            get
            {
                return new List<string>()
                {
                    BrideRiaTargetEnum.MainMenu,
                    BrideRiaTargetEnum.Clubs,
                    BrideRiaTargetEnum.Messages,
                    BrideRiaTargetEnum.WalletCreditCards,
                    BrideRiaTargetEnum.WalletGiftCards,
                    BrideRiaTargetEnum.WalletClubPoints,
                    BrideRiaTargetEnum.WalletSalesCoupon,
                    BrideRiaTargetEnum.SettingsUser
                };
            }
        }
        /// <summary>
        /// Runs parallel to PagesKeys, one entry per index. Entries 3 to 6, the four wallet pages,
        /// all show the same Wallet title, so index 4 gives WalletTitle's display text. Adding or
        /// reordering a page means editing both lists in the same position. Each read builds a new
        /// list and reads DisplayValue at that moment, so the titles follow the locale that is
        /// current when the getter is called.
        /// </summary>
        public List<string>  PagesTitles
        {
            get
            {
                return new List<string>()
                {
                    AppName.DisplayValue,
                    ClubsTitle.DisplayValue,
                    MessagesTitle.DisplayValue,
                    WalletTitle.DisplayValue,
                    WalletTitle.DisplayValue,
                    WalletTitle.DisplayValue,
                    WalletTitle.DisplayValue,
                    SettingsUserTitle.DisplayValue
                };
            }
        }
        public static LocaleString SelectLanguageTitle = new LocaleString("Select language");
        public static LocaleString AppName = new LocaleString("BrideRia");
        public static LocaleString MainMenuTitle = new LocaleString("MainMenu");
        public static LocaleString RegisterTitle = new LocaleString("Register");
        public static LocaleString SettingsTitle = new LocaleString("Settings");
        public static LocaleString SettingsUserTitle = new LocaleString("SettingsUser");
        public static LocaleString ConnectTitle = new LocaleString("Connect");
        public static LocaleString EditDetailsTitle = new LocaleString("EditDetails");
        public static LocaleString RestoreTitle = new LocaleString("RestorePassword");
        public static LocaleString UserAccountTitle = new LocaleString("UserAccount");
        public static LocaleString MessagesTitle = new LocaleString("Messages");
        public static LocaleString SalesTitle = new LocaleString("Sales");
        public static LocaleString ClubsTitle = new LocaleString("Clubs");
        public static LocaleString ClubsDetails = new LocaleString("ClubsDetails");
        public static LocaleString DisconnectedUser = new LocaleString("DisconnectedUser");
        public static LocaleString DisconnectedText = new LocaleString("DisconnectedText");
        public static LocaleString DisconnectedOk = new LocaleString("DisconnectedOk");
        public static LocaleString DisconnectedCancel = new LocaleString("DisconnectedCancel");
        public static LocaleString WalletTitle = new LocaleString("Wallet");
        public static LocaleString WalletGiftCardsTitle = new LocaleString("WalletGiftCardsText");
        public static LocaleString WalletClubPointsTitle = new LocaleString("WalletClubPointsText");
        public static LocaleString WalletSalesCouponTitle = new LocaleString("WalletSalesCouponsText");
        public static LocaleString BranchesTitle = new LocaleString("Branches");
        public static LocaleString TransactionsTitle = new LocaleString("Transactions");
        public static LocaleString RetailChainsTitle = new LocaleString("RetailChains");
        public static LocaleString GiftCardPurchase = new LocaleString("GiftCardPurchase");
        public static LocaleString TermsOfUseTitle = new LocaleString("TermsOfUse");
        public static LocaleString Close = new LocaleString("Close");
        public static LocaleString ExitTitle = new LocaleString("Exit");
        public static LocaleString Connect = new LocaleString("Connect");
        public static LocaleString ConnectQuestionTitle = new LocaleString("ConnectQuestionTitle");
        public static LocaleString ConnectQuestion = new LocaleString("ConnectQuestion");
        public static LocaleString PermitionsText = new LocaleString("PermitionsText");
        public static LocaleString ShowSettings = new LocaleString("ShowSettings");
        public static LocaleString About = new LocaleString("About");

        public MainViewModel()
        {
            // Sets the title inherited from the base view model to a fixed locale key.
            Title = new LocaleString("כותרת");
            SelectedPage = 0;
        }
    }
}
