/*
 * Holds process-wide application state as static members and keeps most of it in small JSON text
 * files through File.Current, so each read of the current user and of the settings reflects what
 * is on disk. Login state comes from the HTTP client's token, and helpers gate actions on it, show
 * or hide the login and identity dialogs through the registered IBrideRiaAppShell, and clear user
 * files on log-off before restarting the shell. Several fire-and-forget async void checks query
 * services for messages, pending benefits, club memberships and biometric status, and they log or
 * swallow errors. The application configuration is fetched from the server by an OS-specific name,
 * kept in memory and written to disk on each set.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Models;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.Messages;
using BrideRia.Common.Services.PendingBenefits;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Newtonsoft.Json;
using Jalnerio.aNative.Core.ServicesProvider;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.Globals.ApplicationConfiguration;

namespace BrideRia.Common.Globals
{
    public static class AppCache
    {
        #region Private Methods and Functions       
        /// <summary>
        /// Restores a configuration written by SaveConfiguration. It returns true when the file is
        /// absent, because the in-memory default stays. It also returns true when the file parses
        /// to a non-null object, which is set and rewritten. A file whose JSON is null gives false.
        /// Read or parse errors are not caught here.
        /// </summary>
        private static bool LoadSavedConfiguration()
        {
            bool isReady = false;

            if (File.Current.Exists(ApplicationConfigurationFilePath))
            {
                var applicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(File.Current.ReadAllText(ApplicationConfigurationFilePath));

                if (applicationConfiguration != null)
                {
                    AppCache.SetApplicationConfiguration(applicationConfiguration);
                    isReady = true;
                }
            }
            else
            {
                isReady = true;
            }

            return isReady;
        }

        /// <summary>
        /// Appends an underscore and the device OS to the name, so "Point" becomes "Point_"
        /// followed by the OS enum's text. LoadApplicationConfiguration looks up the server
        /// configuration by this form.
        /// </summary>
        private static string GetApplicationConfigurationNameByDeviceOS(string applicationConfigurationName)
        {
            var deviceOS = AppShell.Current.GetOS();

            applicationConfigurationName = string.Format("{0}_{1}", applicationConfigurationName, deviceOS.ToString());

            return applicationConfigurationName;
        }

        #endregion

        #region Private Vars

        private const string ApplicationConfigurationFilePath = "ApplicationConfiguration.txt";

        #endregion

        #region Public Vars

        /// <summary>
        /// GetWhiteLabelChainCode returns this chain code for every build except the
        /// WhiteLabelJalnerio white label.
        /// </summary>
        private static string WhiteLabelChainCode = "001"; // default

        public static ApplicationTypeEnum ApplicationType = ApplicationTypeEnum.WhiteLable;
        public static ApplicationEnum Application = ApplicationEnum.BrideRia005;
        /// <summary>
        /// This is used until SetApplicationConfiguration replaces it, and
        /// GetApplicationConfiguration returns this reference directly.
        /// </summary>
        private static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration = BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions.WhiteLabelGardedex.ApplicationConfiguration; // default

        /// <summary>
        /// Cached unread-message count shown by the shell's indicator. It is reset to zero when the
        /// request fails, when logged out and on log-off.
        /// </summary>
        public static int NewMessagesCount = 0;
        public static AdvertisingManager AdvertisingManager = new AdvertisingManager();

        public static ImageResourceManager ImageResourceManager = new ImageResourceManager();

        #endregion


        /// <summary>
        /// Logged-in means the HTTP client holds an access token, whether or not the UserDetails
        /// file holds a user.
        /// </summary>
        public static bool HasMobileUserLoggedIn
        {
            get
            {
                return HttpClient.HasTokenExists;
            }
        }

        public async static Task<bool> HasBiometricSupport()
        {
            // The && chain short-circuits, so the biometric manager is queried only when the
            // stored user has confirmed biometrics. A null user yields false.
            if(AppCache.CurrentMobileUser?.BiometricConfirmed == true && await BiometricManager.Current.BiometricSupported() && await BiometricManager.Current.BiometricDataExists())
            {
                return true;
            }

            return false;
        }

        public const string UserDetails = "UserDetails.txt";
        /// <summary>
        /// Holds the last value set or read from file, and is returned as is when the UserDetails
        /// file does not exist.
        /// </summary>
        private static BrideRia.ServiceInterface.UserManagement.BrideRiaUser currentMobileUser;
        public static BrideRia.ServiceInterface.UserManagement.BrideRiaUser CurrentMobileUser
        {
            //always return mobile user from file because there is a parallel access from other threads
            get
            {
                if (File.Current.Exists(UserDetails))
                {
        	        currentMobileUser = JsonConvert.DeserializeObject<BrideRia.ServiceInterface.UserManagement.BrideRiaUser>(File.Current.ReadAllText(UserDetails));
                }
	            
	            return currentMobileUser;
            }
            set
            {   
		        // PIN, password and security answers are nulled before the user is stored and
		        // serialized, so the file written here holds none of them.
		        if(value != null)
		        {
        	        value.Pincode = null;
			        value.Password = null;
			        value.FirstSecureA = null;
			        value.SecondSecureA = null;
			        value.ThirdSecureA = null;
		        }

                currentMobileUser = value;
                // Setting null writes the JSON text null, which the getter reads back as null, so
                // log-off clears the user for later reads.
                File.Current.WriteAllText(UserDetails, JsonConvert.SerializeObject(currentMobileUser));
            }
        }

        private const string AppSettingsFileName = @"AppSettings.txt";
        private static AppSettings appSettings;
        public static AppSettings AppSettings
        {
            get
            {
                // Each get re-reads the file, or creates a fresh default, and replaces the backing
                // field. Change the returned object and call SaveAppSettings before reading this
                // property again, or the field no longer holds the edited object.
                if (File.Current.Exists(AppSettingsFileName))
                {
                    appSettings = JsonConvert.DeserializeObject<AppSettings>(File.Current.ReadAllText(AppSettingsFileName));
                }
                else
                {
                    appSettings = new AppSettings();
                }
                return appSettings;

            }
            set
            {
                // This only stores the value in memory; nothing reaches disk until
                // SaveAppSettings.
                appSettings = value;
            }
        }

        public static void SaveAppSettings()
        {
            // Writes whichever instance the field holds from the last get or set. If neither has
            // happened, the field is null and the JSON text null is written.
            File.Current.WriteAllText(AppSettingsFileName, JsonConvert.SerializeObject(appSettings));
        }


        public static bool PointApp
        {
            get
            {
                return ApplicationType.Equals(BrideRia.Models.Applications.ApplicationTypeEnum.Point);
            }
        }

        public static bool IsWhiteLableApp
        {
            get
            {
                return ApplicationType.Equals(BrideRia.Models.Applications.ApplicationTypeEnum.WhiteLable);
            }
        }

        public static bool IsWhiteLableJalnerio
        {
            get
            {
                return ApplicationType.Equals(BrideRia.Models.Applications.ApplicationTypeEnum.WhiteLable) && Application.Equals(ApplicationEnum.WhiteLabelJalnerio);
            }
        }

        /// <summary>
        /// Only the WhiteLabelJalnerio white-label build takes the chain code from the loaded
        /// configuration; all others use the fixed default.
        /// </summary>
        public static string GetWhiteLabelChainCode()
        {
            if (IsWhiteLableJalnerio)
            {
                // Reads ChainCode from the configuration currently held, which is the built-in
                // default until a load or set replaces it.
                return GetApplicationConfiguration().ChainCode;
            }

            return WhiteLabelChainCode;
        }

        public static void LogOff()
        {
            // Removes the notification-id, user-setting, retail-chain and token files when
            // present. It zeroes the message count before refreshing the indicator so the
            // indicator shows none. It then clears the stored user and the in-memory token, and
            // restarts the shell as the last step.
            SafeExecute.Action(() =>
            {
                if (File.Current.Exists(NotificationId.UserNotificationIdFile))
                {
                    File.Current.Delete(NotificationId.UserNotificationIdFile);
                }
                if (File.Current.Exists(ViewModels.UserSettingViewModel.UserSettingPath))
                {
                    File.Current.Delete(ViewModels.UserSettingViewModel.UserSettingPath);
                }
                if (File.Current.Exists(ViewModels.UserSettingViewModel.UserSettingRetailChainsPath))
                {
                    File.Current.Delete(ViewModels.UserSettingViewModel.UserSettingRetailChainsPath);
                }
                if (File.Current.Exists(HttpClient.TokenFile))
                {
                    File.Current.Delete(HttpClient.TokenFile);
                }
                NewMessagesCount = 0;
                ServiceProvider.GetService<IBrideRiaAppShell>().SetNewMessagesIndicator();
                CurrentMobileUser = null;
                HttpClient.CurrentAccessToken = null;

                AppShell.Restart();
            });
        }


        /// <summary>
        /// Checks if user is logged in, and display appropriate UI if not.
        /// </summary>
        /// <param name="action">Action.</param>
        public static void IfLogin(Action action, bool showAlert = true)
        {
            // The action runs synchronously only when a token exists. Without one the action is
            // dropped, and the login prompt appears only when showAlert is true.
            if (HasMobileUserLoggedIn)
            {
                action.Invoke();
            }
            else
            {
                if (showAlert)
                {
                    AskUserToLogin();
                }
            }
        }


        /// <summary>
        /// Asks user if he wish to login
        /// </summary>
        private static void AskUserToLogin()
        {
            // The confirm button's callback is ShowLoginDialog, and the close button has no
            // callback.
            AlertDialog.Current.ShowAlert(MainViewModel.ConnectQuestionTitle.DisplayValue,
                                          MainViewModel.ConnectQuestion.DisplayValue,
                                          MainViewModel.Connect.DisplayValue,
                                          MainViewModel.Close.DisplayValue,
                                          ShowLoginDialog,
                                          null,
                                          false);
        }


        /// <summary>
        /// Shows login dialog
        /// </summary>
        public static void ShowLoginDialog()
        {
            SafeExecute.Action(() =>
            {
                // Advertising is stopped before the login dialog is shown.
                AdvertisingManager.OnStopAdvertising();
                ServiceProvider.GetService<IBrideRiaAppShell>().ShowLoginDialog();
            });
        }

        /// <summary>
        /// Callers cannot await this async void method, and its exceptions are caught inside it.
        /// </summary>
        public static async void CheckBiometricConfirmed()
        {
            try
            {
                // When the device no longer supports biometrics or has no enrolled data, the
                // server is told to disable the user's biometric confirmation. The returned user
                // goes through the setter, which strips secrets, and a null reply leaves the
                // stored user unchanged.
                if (!await BiometricManager.Current.BiometricSupported() || !await BiometricManager.Current.BiometricDataExists())
                {
                    //user has disable biometric data change that status in server 
                    var mobileUser = await MobileUserService.DisableBiometricConfirmed(AuthenticationService.AuthenticationApiAddress);
                    if(mobileUser != null)
                    {
                        CurrentMobileUser = mobileUser;
                    }
                }
            }
            catch (Exception)
            {
                //eat exception not really interesting it this fails
            }
        }

        /// <summary>
        /// Hide login dialog
        /// </summary>
        public static void HideLoginDialog()
        {
            SafeExecute.Action(() =>
            {
                ServiceProvider.GetService<IBrideRiaAppShell>().HideLoginDialog();
            });
        }

        /// <summary>
        /// Shows the identity number dialog
        /// </summary>
        public static void ShowIdentityNumberDialog(string pincode = null, Action successAction = null)
        {
            SafeExecute.Action(() =>
            {
                ServiceProvider.GetService<IBrideRiaAppShell>().ShowIdentityNumberDialog(pincode, successAction);
            });
        }

        /// <summary>
        /// Hides the identity number dialog
        /// </summary>
        public static void HideIdentityNumberDialog()
        {
            SafeExecute.Action(() =>
            {
                ServiceProvider.GetService<IBrideRiaAppShell>().HideIdentityNumberDialog();
            });
        }

        /// <summary>
        /// Because this is async void, completeAction is the only way to run code after the count
        /// is updated. It runs after the indicator refresh, even when the request failed.
        /// </summary>
        public static async void CheckNewMessagesCount(Action completeAction = null)
        {
            Log.Current.LogInfo("CheckNewMessagesCount");
            try
            {
                NewMessagesCount = await MobileUserMessagesService.GetNewMessagesCount(Global.ApiAddress);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
                NewMessagesCount = 0;
            }

            // The indicator is refreshed only when a shell service is registered. A logged-out
            // user's count is forced to zero even if the server returned a number.
            if (ServiceProvider.GetService<IBrideRiaAppShell>() != null)
            {
                if (!HasMobileUserLoggedIn)
                {
                    NewMessagesCount = 0;
                }
                ServiceProvider.GetService<IBrideRiaAppShell>().SetNewMessagesIndicator();

            }

            if (completeAction != null)
            {
                completeAction();
            }

        }

        /// <summary>
        /// Runs only while a token exists. The service's result is awaited but not used here, and
        /// failures are only logged.
        /// </summary>
        public static async void CheckIfPendingBenefitsExists()
        {
            try
            {
                if (AppCache.HasMobileUserLoggedIn)
                {
                    await PendingBenefitsService.PendingBenefitsExists(Global.ApiAddress);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
        }

        /// <summary>
        /// Follows the pending-benefits pattern: it runs only with a token, ignores the awaited
        /// result and logs failures.
        /// </summary>
        public static async void CheckIfMobileUserHaveMissingIdentityClubMembership()
        {
            try
            {
                if (AppCache.HasMobileUserLoggedIn)
                {
                    await MobileUserClubsService.HasMobileUserHaveMissingIdentityClubMembership(Global.ApiAddress);
                }
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
        }

        /// <summary>
        /// Returns true only when the server returns a configuration, which is then held and saved.
        /// A null reply or any exception (logged) returns false and keeps the current
        /// configuration.
        /// </summary>
        public async static Task<bool> LoadApplicationConfiguration(string applicationConfigurationName = null)
        {
            bool isReady = false;

            try
            {
                if (isReady)
                {
                    isReady = LoadSavedConfiguration();
                }
                else
                {
                    if (String.IsNullOrEmpty(applicationConfigurationName))
                    {
                        // Without a name, the application type's enum name is used, so WhiteLable
                        // becomes WhiteLable_ plus the OS name.
                        applicationConfigurationName = ApplicationType.ToString();
                    }

                    applicationConfigurationName = GetApplicationConfigurationNameByDeviceOS(applicationConfigurationName);

                    var applicationConfiguration = await BrideRia.Common.Services.SystemConstants.SystemConstantsService.GetApplicationConfigurationByName(Global.ApiAddress, applicationConfigurationName);

                    if (applicationConfiguration != null)
                    {
                        SetApplicationConfiguration(applicationConfiguration);
                        isReady = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex.ToString());
            }

            return isReady;
        }

        public static BrideRia.Models.Applications.ApplicationConfiguration GetApplicationConfiguration()
        {
            return ApplicationConfiguration;
        }

        public static void SetApplicationConfiguration(BrideRia.Models.Applications.ApplicationConfiguration configuration)
        {
            ApplicationConfiguration = configuration;

            // Saving on every set keeps the file in step with memory, so LoadSavedConfiguration
            // can restore the configuration later.
            SaveConfiguration(configuration);
        }

        private static void SaveConfiguration(BrideRia.Models.Applications.ApplicationConfiguration configuration)
        {
            string json = JsonConvert.SerializeObject(configuration);

            File.Current.WriteAllText(ApplicationConfigurationFilePath, json);
        }
    }
}
