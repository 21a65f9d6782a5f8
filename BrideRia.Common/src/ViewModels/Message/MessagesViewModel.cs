/*
 * Backs a messages screen: static locale keys for titles, alerts, search, delete and message
 * actions, plus the message data it shows. Messages are held twice, as MobileUserMailingModel
 * items and as MobileUserMailingViewModel items, each with a main list and a search list. The main
 * lists and the Clubs and Chains models are created at construction, but both search lists are
 * null until assigned, so readers must check them before use. Nothing here keeps the paired lists
 * in step; that is left to the code that fills them.
 */
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.MobileUserMailing;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Collections.Generic;

namespace BrideRia.Common.ViewModels.Message
{
    public class MessagesViewModel : BaseViewModel
    {
        #region Locale Strings

        public static LocaleString MessagesTitle = new LocaleString("MessagesTitle");
        /// <summary>
        /// Wraps the same Close key as the Close field further down; the two are separate fields
        /// with equal keys.
        /// </summary>
        public static LocaleString MessageAlertCloseText = new LocaleString("Close");
        public static LocaleString MessageAlertShowText = new LocaleString("Show");
        public static LocaleString NewMessages = new LocaleString("NewMessages");
        public static LocaleString NewVerificationMessages = new LocaleString("NewVerificationMessages");
        public static LocaleString Cancel = new LocaleString("Cancel");
        public static LocaleString Ok = new LocaleString("Ok");
        public static LocaleString WriteYourPinCode = new LocaleString("WriteYourPinCode");
        public static LocaleString NoMessage = new LocaleString("NoMessage");
        public static LocaleString MessageSearch = new LocaleString("MessageSearch");
        public static LocaleString BrideRia = new LocaleString("BrideRia");
        public static LocaleString Delete = new LocaleString("Delete");
        public static LocaleString Messages = new LocaleString("Messages");
        public static LocaleString ShowInformation = new LocaleString("ShowInformation");
        public static LocaleString ShowCoupons = new LocaleString("ShowCoupons");
        public static LocaleString ShowWallet = new LocaleString("ShowWallet");
        public static LocaleString ShowWeb = new LocaleString("ShowWeb");
        public static LocaleString CouponDetails = new LocaleString("CouponDetails");
        public static LocaleString Back = new LocaleString("Back");
        public static LocaleString Close = new LocaleString("Close");
        public static LocaleString Open = new LocaleString("Open");
        public static LocaleString AwaitingVerificationMessage = new LocaleString("AwaitingVerificationMessage");
        public static LocaleString AwaitingMessage = new LocaleString("AwaitingMessage");
        public static LocaleString SureDeleteMessages = new LocaleString("SureDeleteMessages");
        public static LocaleString NoURLErrorMessage = new LocaleString("NoURLErrorMessage");
        public static LocaleString RemoveFromMailingListOptionMessage = new LocaleString("RemoveFromMailingListOptionMessage");
        public static LocaleString MailingListLicenseNumber = new LocaleString("MailingListLicenseNumber");

        #endregion

        #region Public Properties

        /// <summary>
        /// Starts as an empty list, so enumerating it before any data arrives yields nothing
        /// instead of throwing.
        /// </summary>
        public List<MobileUserMailingModel> MessageList = new List<MobileUserMailingModel>();
        public List<MobileUserMailingViewModel> MessageViewModelList = new List<MobileUserMailingViewModel>();
        /// <summary>
        /// Left null, unlike the main lists, so a null search list is distinct from an empty search
        /// result.
        /// </summary>
        public List<MobileUserMailingModel> MessageListSearch;
        public List<MobileUserMailingViewModel> MessageViewModelListSearch;

        /// <summary>
        /// Clubs and Chains start as empty model instances rather than null.
        /// </summary>
        public MobileUserClubsModel Clubs = new MobileUserClubsModel();
        public RetailChainsModel Chains = new RetailChainsModel();

        #endregion
    }
}
