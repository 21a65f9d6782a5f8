/*
 * Holds the state of buying or transferring a gift card: the chosen amount, the transaction, the
 * retail chain, pending benefits, the selected card and Facebook sharing data. It also holds the
 * many localized strings used by the purchase, send-to-friend, greeting, contact-permission and
 * result screens. None of the instance fields is initialized here, so every reference starts as
 * null, amount starts at zero and ShowShareFacebok starts false. Flows that read these fields
 * depend on earlier steps having filled them in.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Common.Models;
using WeldaNia.Common.Transactions;
using BrideRia.Models.RetailChains;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using BrideRia.Models.CrosPay;
using Jalnerio.Core.Models.MobileUsers;
using BrideRia.Models.Communication;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class PreBuyGiftCardViewModel : BaseViewModel
    {
        //share on facebook title
        public static LocaleString FacebookTitleGiftCard = new LocaleString("FacebookTitleGiftCard");

        public static LocaleString GiftCardPurchase = new LocaleString("GiftCardPurchase");
        public static LocaleString DetailsSendToFriend = new LocaleString("DetailsSendToFriend");
        public static LocaleString Amount = new LocaleString("Amount");
        public static LocaleString Continue = new LocaleString("Continue");
        public static LocaleString WalletMoneyGiftCards = new LocaleString("WalletMoneyGiftCards");
        public static LocaleString SendGift = new LocaleString("SendGift");
        public static LocaleString GiftCardSendTo = new LocaleString("GiftCardSendTo");
        public static LocaleString TheRecipientNotRegistered = new LocaleString("TheRecipientNotRegistered");
        public static LocaleString GiftMovedTo = new LocaleString("GiftMovedTo");
        public static LocaleString ForMe = new LocaleString("ForMe");
        public static LocaleString ForFriend = new LocaleString("ForFriend");
        public static LocaleString YouChoosePurchase = new LocaleString("YouChoosePurchase");
        public static LocaleString CountOf = new LocaleString("CountOf");
        public static LocaleString GiftCardTo = new LocaleString("GiftCardTo");
        public static LocaleString YouCanAddBlessing = new LocaleString("YouCanAddBlessing");
        public static LocaleString Phone = new LocaleString("Phone");
        public static LocaleString ToPurchase = new LocaleString("ToPurchase");
        public static LocaleString Back = new LocaleString("Back");
        public static LocaleString TheBless = new LocaleString("TheBless");
        public static LocaleString AddBless = new LocaleString("AddBless");
        public static LocaleString For = new LocaleString("For");
        public static LocaleString Cancel = new LocaleString("Cancel");
        public static LocaleString Approval = new LocaleString("Approval");
        public static LocaleString MustChooseAmount = new LocaleString("MustChooseAmount");
        public static LocaleString ToTransfer = new LocaleString("ToTransfer");
        public static LocaleString TransferGiftCard = new LocaleString("TransferGiftCard");
        public static LocaleString FacebookButton = new LocaleString("FacebookButton");
        public static LocaleString WarningCancelBenefit = new LocaleString("WarningCancelBenefit");
        public static LocaleString WaitGiftCard = new LocaleString("WaitGiftCard");
        public static LocaleString ChangeSender = new LocaleString("ChangeSender");
        public static LocaleString MoveMoneyToMyWallet = new LocaleString("MoveMoneyToMyWallet");
        public static LocaleString DetailsRequiredSendToFriend = new LocaleString("DetailsRequiredSendToFriend");
        public static LocaleString Cost = new LocaleString("Cost");
        public static LocaleString BuyGiftCard = new LocaleString("BuyGiftCard");
        public static LocaleString PurchaseFaildGiftCard = new LocaleString("PurchaseFaildGiftCard");
        public static LocaleString PurchaseSuccessGiftCard = new LocaleString("PurchaseSuccessGiftCard");

        /// <summary>
        /// These three contact-permission strings cover the explanation shown before the request,
        /// the granted result and the denied result.
        /// </summary>
        public static LocaleString InvalidCellularPhoneNumber = new LocaleString("InvalidCellularPhoneNumber");
        public static LocaleString ContactPermissionNecessityExplanationMessage = new LocaleString("ContactPermissionNecessityExplanationMessage");
        public static LocaleString ContactPermissionGrantedMessage = new LocaleString("ContactPermissionGrantedMessage");
        public static LocaleString ContactPermissionDeniedMessage = new LocaleString("ContactPermissionDeniedMessage");

        /// <summary>
        /// Defaults to 0m. The MustChooseAmount string exists for the case where no amount has been
        /// chosen yet.
        /// </summary>
        public decimal amount;
        public Transaction Transaction;
        public RetailChainModel retailChain;
        public MobileUserPendingBenefitsModel PendingBenefits;
        /// <summary>
        /// Card used for payment. It stays null until one is selected.
        /// </summary>
        public CrossPayCardData Card;
        public FacebookModel Facebook;
        public bool ShowShareFacebok;

        /// <summary>
        /// A const, so its value of 120 is compiled into every place that uses it. Code in other
        /// assemblies only sees a new value after it is rebuilt.
        /// </summary>
        public const int GreetingMaxLength = 120;
    }
}
