/*
 * Holds the state of a screen for editing a user's details: static locale keys for its labels and
 * messages, plus the data the screen works on. User and EditUser are two separate BrideRiaUser
 * instances created by the constructor, so neither is null after construction and changing one
 * does not touch the other. Pincode, BiometricConfirm, UserGender and UserBirthYear are plain
 * fields or properties with no logic, left at their type defaults until a caller sets them.
 */
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.LogIn
{
    public class EditUserDetailsViewModel : BaseViewModel
    {
        #region Locale Strings

        public static LocaleString FirstNameHint = new LocaleString("FirstName");
        public static LocaleString LastNameHint = new LocaleString("LastName");
        public static LocaleString Next = new LocaleString("Next");
        /// <summary>
        /// Declared new so it hides any inherited MainTitle member; code reaching it through this
        /// type gets the EditMainTitle key.
        /// </summary>
        public static new LocaleString MainTitle = new LocaleString("EditMainTitle");
        public static LocaleString EditEmailTitle = new LocaleString("EditEmailTitle");
        public static LocaleString EmailAddressHint = new LocaleString("EmailAddress");
        public static LocaleString Return = new LocaleString("Return");
        public static LocaleString SaveChanges = new LocaleString("SaveChanges");
        public static LocaleString AbortChanges = new LocaleString("AbortChanges");
        public static LocaleString Succeeded = new LocaleString("EditSucceeded");
        public static LocaleString EditSucceededPleaseReloginAndConfirmNewDetails = new LocaleString("EditSucceededPleaseReloginAndConfirmNewDetails");
        public static LocaleString Failed = new LocaleString("EditFailed");
        public static LocaleString ChangeEmailOrCellularNumberAlertMessage = new LocaleString("ChangeEmailOrCellularNumberAlertMessage");
        public static LocaleString ChangeEmailOrCellularNumberDoneTitle = new LocaleString("ChangeEmailOrCellularNumberDoneTitle");
        public static LocaleString ChangeEmailOrCellularNumberCancelTitle = new LocaleString("ChangeEmailOrCellularNumberCancelTitle");
        public static LocaleString NeedToEdit = new LocaleString("NeedToEdit");
        public static LocaleString RemoveUserFromAppTitle = new LocaleString("RemoveUserFromAppTitle");
        public static LocaleString RemoveUserFromAppStatement = new LocaleString("RemoveUserFromAppStatement");
        public static LocaleString RemoveUserFromAppConfirm = new LocaleString("RemoveUserFromAppConfirm");
        public static LocaleString RemoveUserFromAppCancel = new LocaleString("RemoveUserFromAppCancel");
        public static LocaleString RemoveMeFromPointApp = new LocaleString("RemoveMeFromPointApp");
        public static LocaleString GiftCardsWithMoneyBalanceExists = new LocaleString("GiftCardsWithMoneyBalanceExists");
        public static LocaleString CanNotGetUserGiftCardDataFromServer = new LocaleString("CanNotGetUserGiftCardDataFromServer");
        public static LocaleString Continue = new LocaleString("Continue");

        #endregion

        #region Public Properties

        public BrideRiaUser User { get; set; }

        /// <summary>
        /// A separate instance from User; nothing here copies values between the two, so any
        /// syncing is up to the callers.
        /// </summary>
        public BrideRiaUser EditUser { get; set; }

        /// <summary>
        /// A plain field that is null until assigned; BiometricConfirm below likewise starts out
        /// false.
        /// </summary>
        public string Pincode;

        public bool BiometricConfirm;

        public Jalnerio.Infrastructure.ServiceInterface.UserManagement.GenderEnum UserGender { get; set; }

        /// <summary>
        /// Despite the name this holds a full DateTime, and until set it is default(DateTime), not
        /// a real birth value.
        /// </summary>
        public System.DateTime UserBirthYear { get; set; }

        #endregion

        public EditUserDetailsViewModel()
        {
            User = new BrideRiaUser();
            EditUser = new BrideRiaUser();
        }
    }
}
