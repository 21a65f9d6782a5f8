/*
 * Holds the wallet credit card list and its edit mode, plus the pin code and biometric result used
 * to confirm an action. It also holds the localized strings for adding, deleting and error cases.
 * Every instance field starts at its default, so creditCards is null until assigned.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.CreditCards;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletCreditCardsViewModel : BaseViewModel
    {
        public static LocaleString AddCreditCards = new LocaleString("AddCreditCards");
        public static LocaleString AddCredit = new LocaleString("AddCredit");
        public static LocaleString EditCreditCards = new LocaleString("EditCreditCards");
        public static LocaleString EndEditCreditCards = new LocaleString("EndEditCreditCards");
        public static LocaleString DeleteCreditCardText = new LocaleString("DeleteCreditCardText");
        public static LocaleString DeleteCreditCard = new LocaleString("DeleteCreditCard");
        public static LocaleString DeleteCreditCardFailed = new LocaleString("DeleteCreditCardFailed");
        public static LocaleString PreScreenCreditCardText = new LocaleString("PreScreenCreditCardText");
        public static LocaleString AddCreditCardSuccess = new LocaleString("AddCreditCardSuccess");
        public static LocaleString CreditCardGeneralError = new LocaleString("CreditCardGeneralError");
        /// <summary>
        /// Duplicate, not-belonging and general errors each have their own message, so a caller can
        /// show a specific one for each failure.
        /// </summary>
        public static LocaleString DuplicateCreditCardError = new LocaleString("DuplicateCreditCardError");
        public static LocaleString NotBelongCreditCardError = new LocaleString("NotBelongCreditCardError");
        public static LocaleString Delete = new LocaleString("Delete");
        public static LocaleString Cancel = new LocaleString("Cancel");

        public static LocaleString WalletCreditCardsTitle = new LocaleString("WalletCreditCardsText");

        public List<MobileUserCreditCard> creditCards;
        public bool isEditMode;

        /// <summary>
        /// Along with BiometricConfirm, this holds the user's confirmation input. Each starts empty
        /// or false.
        /// </summary>
        public string Pincode { get; set; }
        public bool BiometricConfirm { get; set; }
    }
}
