/*
 * Defines the string keys that identify screens and menu targets, as constants on a subclass of
 * the menu framework's base target type. Menu items and page lists refer to screens by these
 * values, so code that compares or stores a target sees the string value and not the constant
 * name. Several values differ from their names, and some match locale keys used elsewhere.
 * Changing a value changes which screen a stored or compared key resolves to.
 */
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;

namespace BrideRia.Common.ViewModels
{
    public class BrideRiaTargetEnum : BaseTargetEnum
    {
        public const string Main = "Main";
        public const string MainMenu = "MainMenu";
        public const string SalesMenu = "SalesMenu";
        public const string Settings = "Settings";
        public const string SettingsUser = "SettingsUser";
        public const string Register = "Register";
        /// <summary>
        /// The value is "LogIn", not "Connect", so anything matching on the string must use
        /// "LogIn".
        /// </summary>
        public const string Connect = "LogIn";
        public const string Restore = "Restore";
        public const string UserAccount = "UserAccount";
        public const string Messages = "Messages";
        public const string Cards = "Cards";
        public const string EditDetails = "EditDetails";
        public const string EditUserName = "EditUserName";
        public const string DisconnectedUser = "DisconnectedUser";
        public const string Sales = "Sales";
        public const string Clubs = "Clubs";
        public const string Wallet = "Wallet";
        /// <summary>
        /// This value is the same string as the locale key WalletCreditCardsViewModel uses for its
        /// wallet credit cards title. The three wallet constants below follow the same "...Text"
        /// pattern.
        /// </summary>
        public const string WalletCreditCards = "WalletCreditCardsText";
        public const string WalletGiftCards = "WalletGiftCardsText";
        public const string WalletClubPoints = "WalletClubPointsText";
        public const string WalletSalesCoupon = "WalletSalesCouponsText";
        public const string Branches = "Branches";
        public const string Transactions = "Transactions";
        public const string RetailChains = "RetailChains";
        public const string TermsOfUse = "TermsOfUse";
        public const string Exit = "Exit";

        /// <summary>
        /// None of the constants from here down appear in MainViewModel.PagesKeys, so none of them
        /// is one of the main paged screens listed there.
        /// </summary>
        public const string RegisterMain = "RegisterMain";
        public const string RegisterEmail = "RegisterEmail";
        public const string RestorePincode = "RestorePincode";
        public const string WebPay = "WebPay";
        public const string PreWebPay = "PreWebPay";
        public const string DetailsClub = "DetailsClub";
        public const string ConnectClub = "ConnectClub";
        public const string PaySuccess = "PaySuccess";
        public const string AddClubDetails = "AddClubDetails";
        public const string SecretQuestion = "SecretQuestion";
        public const string SuccessAddGiftCard = "SuccessAddGiftCard";
        /// <summary>
        /// The value is "RegisterHooray", so the constant name alone does not give the stored key.
        /// </summary>
        public const string Hooray = "RegisterHooray";
        /// <summary>
        /// The value is "AddGiftCardBranches", which is unlike the constant name.
        /// </summary>
        public const string GiftCardPurchase = "AddGiftCardBranches";
        public const string BuyGiftCardBlessing = "BuyGiftCardBlessing";
        public const string BenefitGiftCardBlessing = "BenefitGiftCardBlessing";
        public const string BenefitGiftCard = "BenefitGiftCard";
        public const string PreWebAuthorizationPay = "PreWebAuthorizationPay";
        public const string SelectCard = "SelectCard";
        public const string About = "About";

    }
}
