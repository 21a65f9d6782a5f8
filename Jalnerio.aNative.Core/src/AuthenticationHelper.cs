using System;
using Jalnerio.aNative.Core.Locale;

namespace Jalnerio.aNative.Core
{
    /// <summary>
    /// What the app does when the server refuses a call: Http.HttpClient runs NotAuthenticateAction
    /// on HTTP 401 and DeviceMacAdressVerificationErrorAction when the account is bound to another
    /// device. The app sets the texts and actions at start-up.
    /// </summary>
    public static class AuthenticationHelper
    {
        public static LocaleString DeviceMacAdressVerificationErrorMessage;
        public static LocaleString DeviceMacAdressVerificationErrorReplaceButtonText;
        public static LocaleString DeviceMacAdressVerificationErrorCancelButtonText;
        public static LocaleString NotAuthenticatedMessage;
        public static LocaleString NotAuthenticatedLoginButtonText;
        public static LocaleString NotAuthenticatedCancelButtonText;

        public static Action ReplaceDeviceAction;
        public static Action CancelReplaceDeviceAction;
        public static Action RestorePincodeAction;
        public static Action LoginAction;
        public static Action CancelLoginAction;
        public static Action NotAuthenticateAction;
        public static Action DeviceMacAdressVerificationErrorAction;

        /// <summary>
        /// Asks to log in: Login runs LoginAction, Cancel runs CancelLoginAction.
        /// </summary>
        public static void NotAuthenticatedAlert()
        {
            AlertDialog.AlertDialog.Current.ShowAlert(NotAuthenticatedMessage.DisplayValue,
                "",
                NotAuthenticatedLoginButtonText.DisplayValue,
                NotAuthenticatedCancelButtonText.DisplayValue,
                LoginAction,
                CancelLoginAction);
        }

        /// <summary>
        /// Offers to move the account to this device: Replace runs ReplaceDeviceAction, Cancel runs
        /// CancelReplaceDeviceAction.
        /// </summary>
        public static void ReplaceDeviceMACAddressAlert()
        {
            AlertDialog.AlertDialog.Current.ShowAlert(DeviceMacAdressVerificationErrorMessage.DisplayValue,
                "",
                DeviceMacAdressVerificationErrorReplaceButtonText.DisplayValue,
                DeviceMacAdressVerificationErrorCancelButtonText.DisplayValue,
                ReplaceDeviceAction,
                CancelReplaceDeviceAction);
        }
    }
}
