/*
 * Holds the captions and entered data for the add-credit-card screen: the card number and serial
 * number, the chosen retail chain, separate lists of chain names and chain codes, and an
 * AddGiftCardModel. The constructor creates that model, so AddGiftCard is never null on a new
 * instance. The two lists and the other properties start null.
 */
using System.Collections.Generic;
using BrideRia.Models.RetailChains;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.AddGiftCard
{
    public class AddCreditCardViewModel : BaseViewModel
    {
        #region Captions

        /// <summary>
        /// Its key is an English phrase with spaces, unlike the single-word keys below.
        /// </summary>
        public static LocaleString SelectRetailChain = new LocaleString("Select retail chain");


        public static LocaleString CreditCardTitle = new LocaleString("CreditCardTitle");
        public static LocaleString AddCreditCardSuccess = new LocaleString("AddCreditCardSuccess");
        public static LocaleString AddCreditCardTitle = new LocaleString("AddCreditCardTitle");

        public static LocaleString CreditCardHint = new LocaleString("CreditCardHint");
        public static LocaleString SerialNumberHint = new LocaleString("SerialNumberHint");
        public static LocaleString CardAttached = new LocaleString("CardAttached");

        public static LocaleString Add = new LocaleString("Add");
        public static LocaleString Cancel = new LocaleString("Cancel");
        public static LocaleString Ok = new LocaleString("Ok");

        public static LocaleString AddNewCardTitle = new LocaleString("AddNewCardTitle");
        public static LocaleString InsertBranchesName = new LocaleString("InsertBranchesName");
        public static LocaleString BuyNewCreditCard = new LocaleString("BuyNewCreditCard");
        #endregion
        #region Content

        public AddGiftCardModel AddGiftCard;
        public List<string> RetailChainsName;
        public List<string> RetailChainsCode;

        public string CreditCardNumber { get; set; }
        public string SerialNumber { get; set; }
        public RetailChainsModel RetailChains { get; set; }

        public AddCreditCardViewModel()
        {
            // The only member initialized here; RetailChainsName and RetailChainsCode must be
            // assigned before use.
            AddGiftCard = new AddGiftCardModel();
        }
        #endregion
    }
}
