/*
 * Configures sign-in handling for the app's HTTP layer and is created during Global's static
 * start-up. The constructor picks the token and API addresses for Global.AppModeEnum and sets a
 * 15-second timeout. It also hands AuthenticationHelper the localized alert texts and the
 * callbacks it invokes, and those callbacks route back into this class. A device verification
 * error leads to a once-only replace-device alert, then to a PIN dialog whose entry ReplaceDevice
 * sends to the server, while cancelling logs the member off. The static
 * ReplaceDeviceMACAddressAlertIsShown flag ties these steps together across calls.
 */
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals.ApplicationMode;

namespace BrideRia.Common.Globals
{
    /// <summary>
    /// Constructing this sets authentication addresses for the current mode and wires the
    /// authentication prompts and callbacks.
    /// </summary>
    public class AuthenticationConfig
    {
        public AuthenticationConfig()
        {
            SafeExecute.Action(() =>
            {
                // Asks HttpClient to save the token; AppCache.LogOff deletes HttpClient.TokenFile,
                // and AppCache reads login state only from HttpClient.HasTokenExists.
                HttpClient.SaveToken = true;

                // A mode not listed keeps the previous addresses.
                switch (Global.AppModeEnum)
                {
                    case ApplicationModeEnum.Dev:
                        AuthenticationService.AuthenticationLoginApiAddress = "https://dev.example/AuthenticationAPI/token";
                        AuthenticationService.AuthenticationApiAddress = "https://dev.example/AuthenticationAPI/api";
                        break;
                    case ApplicationModeEnum.QA:
                        AuthenticationService.AuthenticationLoginApiAddress = "https://qa.example/AuthenticationAPI/token";
                        AuthenticationService.AuthenticationApiAddress = "https://qa.example/AuthenticationAPI/api";
                        break;
                    case ApplicationModeEnum.Present:
                        AuthenticationService.AuthenticationLoginApiAddress = "http://203.0.113.10:8081/AuthenticationAPI/token";
                        AuthenticationService.AuthenticationApiAddress = "http://203.0.113.10:8081/AuthenticationAPI/api";
                        break;
                    case ApplicationModeEnum.Production:
                        AuthenticationService.AuthenticationLoginApiAddress = "https://auth.example/AuthenticationAPI/token";
                        AuthenticationService.AuthenticationApiAddress = "https://auth.example/AuthenticationAPI/api";
                        break;
                }

                // Texts for the replace-device alert, each built from a resource key and read
                // through DisplayValue when shown.
                AuthenticationHelper.DeviceMacAdressVerificationErrorMessage = new LocaleString("DeviceMacAdressVerificationErrorMessage");
                AuthenticationHelper.DeviceMacAdressVerificationErrorReplaceButtonText = new LocaleString("DeviceMacAdressVerificationErrorReplaceButtonText");
                AuthenticationHelper.DeviceMacAdressVerificationErrorCancelButtonText = new LocaleString("DeviceMacAdressVerificationErrorCancelButtonText");
                // Choosing replace opens the PIN prompt, and the PIN entered there is passed on to
                // ReplaceDevice.
                AuthenticationHelper.ReplaceDeviceAction = () => ReplaceDeviceEnterPinCode();
                // Clears the once-only flag before logging off so the replace-device alert can
                // show again.
                AuthenticationHelper.CancelReplaceDeviceAction = () => { ReplaceDeviceMACAddressAlertIsShown = false; CancelReplaceDevice(); };

                // Passed as a method group, unlike the lambdas around it; it opens the restore-PIN
                // screen from whatever view is current.
                AuthenticationHelper.RestorePincodeAction = RestorePincodeAction;

                AuthenticationHelper.NotAuthenticatedMessage = new LocaleString("NotAuthenticatedMessage");
                AuthenticationHelper.NotAuthenticatedLoginButtonText = new LocaleString("NotAuthenticatedLoginButtonText");
                AuthenticationHelper.NotAuthenticatedCancelButtonText = new LocaleString("NotAuthenticatedCancelButtonText");
                // Login only shows AppCache's login dialog, while cancelling logs off only if a
                // member is cached.
                AuthenticationHelper.LoginAction = () => Login();
                AuthenticationHelper.CancelLoginAction = () => CancelLogin();
                AuthenticationHelper.NotAuthenticateAction = () => AuthenticationHelper.NotAuthenticatedAlert();
                // Repeated verification errors show the replace-device alert at most once until it
                // is answered.
                AuthenticationHelper.DeviceMacAdressVerificationErrorAction = () =>
                {
                    //show dialog only once
                    if (!ReplaceDeviceMACAddressAlertIsShown)
                    {
                        ReplaceDeviceMACAddressAlertIsShown = true;
                        AuthenticationHelper.ReplaceDeviceMACAddressAlert();
                    }
                };

                // ### IMPORTANT ###
                // Each device handles timeouts differently.
                // Please carefully test the different devices that you are going to support and make sure that all works well.
                HttpClient.TimeOutSeconds = TimeSpan.FromSeconds(15);

            });
        }

        /// <summary>
        /// Records the view showing now as StartView on a fresh RestorePincodeViewModel, then
        /// navigates to the RestorePincode screen with that service, so the flow carries the view
        /// it was opened from.
        /// </summary>
        private void RestorePincodeAction()
        {
            var currentViewName = AppShell.Current.GetCurrentViewName();

            var navigationGuiService = new RestorePincodeGuiService();
            navigationGuiService.currentViewModel = new RestorePincodeViewModel();
            navigationGuiService.currentViewModel.StartView = currentViewName;
            AppShell.Navigate(navigationGuiService, "RestorePincode");

        }

        /// <summary>
        /// Used as AuthenticationHelper.LoginAction; the dialog itself is shown through AppCache.
        /// </summary>
        void Login()
        {
            SafeExecute.Action(() =>
            {
                BrideRia.Common.Globals.AppCache.ShowLoginDialog();
            });
        }

        /// <summary>
        /// Logs off only when a member is cached; otherwise cancelling does nothing.
        /// </summary>
        void CancelLogin()
        {
            SafeExecute.Action(() =>
            {
                if (AppCache.CurrentMobileUser != null)
                {
                    AppCache.LogOff();
                }
            });
        }

        /// <summary>
        /// Used both as the PIN dialog's cancel callback and from CancelReplaceDeviceAction; either
        /// way the flag is cleared so a later error can show the alert again, and the member is
        /// logged off, which restarts the app.
        /// </summary>
        void CancelReplaceDevice()
        {
            ReplaceDeviceMACAddressAlertIsShown = false;
            AppCache.LogOff();
        }

        /// <summary>
        /// Shown for 3000 ms when the replace request returns false.
        /// </summary>
        public static LocaleString InvalidPincode = new LocaleString("InvalidPincode");

        /// <summary>
        /// Opens the PIN dialog with an empty second text; ReplaceDevice receives the PIN, the
        /// dialog and the biometric flag, and cancel goes to CancelReplaceDevice. Both retry paths
        /// in ReplaceDevice call this method again.
        /// </summary>
        void ReplaceDeviceEnterPinCode()
        {
            var dialog = ServiceProvider.GetService<IPincodeDialog>();
            dialog.Show(PincodeDialogManager.EnterPincodeTitle.DisplayValue, "",
                ReplaceDevice
                    , false, CancelReplaceDevice, false);
        }

        async void ReplaceDevice(string pincode, IDialog dialog, bool biometricConfirm)
        {
            // Clears the flag so a later verification error can show the alert again.
            ReplaceDeviceMACAddressAlertIsShown = false;
            // Progress appears before the PIN dialog closes, so the screen shows activity for the
            // whole request.
            AlertDialog.Current.ShowProgress(BaseGuiService.NavigationInProgressText.DisplayValue);
            if (dialog != null)
            {
                dialog.Close();
            }

            // The device's IMEI is sent as the new device MAC address, together with the OS, the
            // PIN and the biometric flag the dialog passed in.
            ReplaceDeviceMACAddressModel replaceDevice = new ReplaceDeviceMACAddressModel();
            replaceDevice.NewDeviceMacAddress = AppShell.Current.GetImei();
            replaceDevice.DeviceOs = AppShell.Current.GetOS();
            replaceDevice.Pincode = pincode;
            replaceDevice.BiometricConfirmed = biometricConfirm;

            //send notification id
            if (File.Current.Exists(BrideRia.Common.Models.NotificationId.UserNotificationIdFile))
            {
                // Set only when the notification id file exists; AppCache.LogOff deletes that
                // file, so after a log-off this field stays unset.
                replaceDevice.NotificationId = JsonConvert.DeserializeObject<BrideRia.Common.Models.NotificationId>(File.Current.ReadAllText(BrideRia.Common.Models.NotificationId.UserNotificationIdFile)).Id;
            }

            try
            {
                // A false result takes the invalid-PIN path below, while a throw takes the catch.
                var success = await AuthenticationService.ReplaceDeviceMACAddress(replaceDevice);

                if (success)
                {
                    // On success a 1000 ms confirmation shows and the current view is refreshed.
                    AlertDialog.Current.Succeeded(BaseGuiService.NavigationWillSucceededText.DisplayValue, 1000);
                    AppShell.Current.GetCurrrentView().Refresh();
                }
                else
                {
                    var pincodeDialog = ServiceProvider.GetService<IPincodeDialog>();
                    // The dialog decides whether another attempt is allowed; after 3000 ms the PIN
                    // prompt reopens only if it is.
                    bool showAgainAfter = pincodeDialog.InvalidPincode();
                    AlertDialog.Current.Failed(InvalidPincode.DisplayValue, 3000);
                    if (showAgainAfter)
                    {
                        AppShell.Delay(() => ReplaceDeviceEnterPinCode(), 3000);
                    }
                }
            }
            catch (Exception)
            {
                AlertDialog.Current.Failed(BaseGuiService.NavigationFailedText.DisplayValue, 1000);
                // On a request failure the PIN prompt reopens after 1000 ms without limit.
                AppShell.Delay(() => ReplaceDeviceEnterPinCode(), 1000);//try again
            }
        }

        void ReplaceDeviceCheckPincode(string arg1, object arg2)
        {
        }

        /// <summary>
        /// Returns false if the request throws; the error is only logged.
        /// </summary>
        public async Task<bool> SetNotificationId(string notificationId, DeviceOsEnum deviceOs)
        {
            bool result = false;
            try
            {
                result = await AuthenticationService.SetNotificationId(notificationId, deviceOs);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
            return result;
        }

        /// <summary>
        /// Static, so it is shared by every instance and by the AuthenticationHelper callbacks; it
        /// is set true only when the alert is shown, and cleared by both cancel paths and by
        /// ReplaceDevice.
        /// </summary>
        public static bool ReplaceDeviceMACAddressAlertIsShown = false;
    }
}
