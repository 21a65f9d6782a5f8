/*
 * Runs the final registration step and the follow-up confirmation of cellular number and email.
 * Register stamps device details onto the user, generates a password for non-external users and
 * calls MobileUserService.RegisterMobileUser. On success it saves the user to UserDetails.txt and
 * navigates to the hooray screen. ConfirmCellularNumber and ConfirmEmail check a typed code with
 * AuthenticationService and branch on the returned status: succeed, switch to the other
 * confirmation, reopen the same dialog, or request a new code. The static dialog helpers call back
 * into new instances, so the cycle repeats until confirmation succeeds or the dialog is cancelled.
 * Once the cellular number is confirmed, the saved UserDetails.txt supplies the credentials for an
 * automatic login.
 */
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using io = Jalnerio.aNative.Core.IO;
using BrideRia.ServiceInterface.UserManagement;
using BrideRia.Common.Models;
using BrideRia.Models.Authentication;
using Newtonsoft.Json;

namespace BrideRia.Common.Services.LogIn
{
    public class RegisterRegulationGuiService : BaseGuiService
    {
        /// <summary>
        /// When set before navigation, PrepareViewModel reuses this instance instead of creating a
        /// new one.
        /// </summary>
        public RegisterViewModel ViewModel;
        /// <summary>
        /// Number of random characters in a generated password; RandomString appends three more, so
        /// the default 6 gives 9-character passwords. Because it is static and mutable, a change
        /// affects every later call.
        /// </summary>
        public static int PasswordLength = 6;
        protected override IView CurrentView
        { get { return AppShell.Current.GetCurrrentView(); } }

        /// <summary>
        /// Whether the model is reused or new, InitialiseMenuItems resets both approval flags, so
        /// earlier approvals are cleared each time the screen is prepared.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            RegisterViewModel viewmodel = new RegisterViewModel();

            if (ViewModel != null)
            {
                viewmodel = ViewModel;
            }

            InitialiseMenuItems(viewmodel);

            return viewmodel;
        }

        /// <summary>
        /// Both approvals start false and the message image points at icon.png on every
        /// preparation.
        /// </summary>
        public void InitialiseMenuItems(RegisterViewModel viewModel)
        {
            viewModel.isRegulationAproval = false;
            viewModel.isMessagesAproval = false;
            viewModel.ImageMessagePath = "icon.png";
        }

        /// <summary>
        /// Draws each character from a cryptographic generator using rejection sampling, then
        /// appends "aA0". The result therefore always holds a lowercase letter, an uppercase letter
        /// and a digit, and is length + 3 characters long. A length of 0 gives just "aA0", and a
        /// negative length throws when the array is created.
        /// </summary>
        public static string RandomString(int length)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var result = new char[length];
            using (var rng = RandomNumberGenerator.Create())
            {
                var buffer = new byte[1];
                // With 62 characters, 256 % 62 = 8, so limit is 248. Bytes 0–247 map exactly four
                // times onto each character and bytes 248–255 are discarded, which keeps every
                // character equally likely.
                int limit = 256 - (256 % chars.Length);
                // The counter advances only when a byte is accepted, so the loop keeps drawing
                // until all length characters are filled, however many bytes are rejected.
                for (int i = 0; i < length;)
                {
                    rng.GetBytes(buffer);
                    if (buffer[0] < limit)
                    {
                        result[i++] = chars[buffer[0] % chars.Length];
                    }
                }
            }
            return new string(result) + "aA0";
        }

        public static string RandomPassword()
        {
            return RandomString(PasswordLength);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. Every failure ends in the catch that
        /// logs and calls Failed(), including a null service reply, a null error list or an error
        /// while reading the notification id file.
        /// </summary>
        public async void Register(RegisterViewModel viewModel)
        {
            try
            {
                OnStart();

                // A user counts as external when it carries an external access token.
                // ConfirmCellularNumber applies the same test to the saved copy to choose the
                // login route.
                var isExternal = !string.IsNullOrEmpty(viewModel.User.ExternalAccessToken);

                // The notification id is read from a JSON file at
                // NotificationId.UserNotificationIdFile and only its Id is kept; if
                // deserialization yields null, the .Id access throws into the catch.
                viewModel.User.NotificationId = JsonConvert.DeserializeObject<NotificationId>(io.File.Current.ReadAllText(NotificationId.UserNotificationIdFile)).Id;
                viewModel.User.DeviceOs = AppShell.Current.GetOS();
                viewModel.User.DeviceMACAddress = AppShell.Current.GetImei();

                // Only password-based users get a generated password; external users register
                // without one.
                if (!isExternal)
                {
                    viewModel.User.Password = RandomPassword();
                }

                var result = await MobileUserService.RegisterMobileUser(Globals.Global.ApiAddress, viewModel.User);

                // Success needs both the Valid error code and UserCreated set to true; anything
                // else takes the error branch.
                if (result.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.Valid && result.UserCreated == true)
                {
                    // The saved JSON includes the generated password, which ConfirmCellularNumber
                    // reads back to log in after confirmation, so this write has to happen before
                    // confirmation.
                    io.File.Current.WriteAllText("UserDetails.txt", JsonConvert.SerializeObject(viewModel.User));
                    viewModel.EULApprovementDate = DateTime.Now;
                    await Task.Delay(5000);

                    AlertDialog.Current.HideProgress();

                    AppShell.Navigate(new HoorayGuiService(), "RegisterHooray");
                }
                else
                {
                    string errorAccumulator;

                    // Any of the three duplicate errors produces the shared already-exists header;
                    // other failures get the generic failure text followed by the server's
                    // Description.
                    if (result.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.UserIdExists ||
                        result.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.EmailExists ||
                        result.AuthenticationUserRegistrationError == AuthenticationUserRegistrationErrorEnum.CellularNumberExists)
                    {
                        errorAccumulator = string.Format("{0}. ", RegisterViewModel.MobileUserExistsError.DisplayValue);
                    }
                    else
                    {
                        errorAccumulator = string.Format("{0} {1}. ", RegisterViewModel.RegistrationFailed.DisplayValue, result.Description);
                    }

                    // Each listed error is translated and appended with ". ". For example, a
                    // failure with Description "D" and errors EmailFormat and CityFormat yields
                    // the failure text, then "D. ", then the email format text and the city format
                    // text, each followed by ". ".
                    foreach (var registrationError in result.AuthenticationUserRegistrationErrors)
                    {
                        errorAccumulator = errorAccumulator + TranslateAuthenticationUserRegistrationError(registrationError) + ". ";
                    }

                    // The accumulated text is both shown to the user and logged.
                    AlertDialog.Current.Failed(errorAccumulator, 6000);
                    Log.Current.LogError(errorAccumulator);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed();
            }
        }

        /// <summary>
        /// Declared async void; it handles a code typed into the cellular confirmation dialog. The
        /// status string from AuthenticationService.ConfirmCellularNamber picks the branch. An
        /// unknown status, a null status or any exception sends a fresh SMS code and reopens the
        /// dialog.
        /// </summary>
        public async void ConfirmCellularNumber(string userId, string code)
        {
            try
            {
                AlertDialog.Current.ShowProgress(RegisterViewModel.Verifying.DisplayValue);
                await Task.Delay(1000);

                string result;

                result = await AuthenticationService.ConfirmCellularNamber(userId, code, null);
                if (result.Equals(BrideRiaUserConfirmationStatus.Confirmed))
                {
                    AlertDialog.Current.Succeeded(RegisterViewModel.CellularNumberConfirmed.DisplayValue, 4000);

                    // Automatic login needs the user saved by Register; if the file is absent or
                    // its JSON reads as null, only the success message is shown.
                    if (io.File.Current.Exists("UserDetails.txt"))
                    {
                        var user = JsonConvert.DeserializeObject<BrideRiaUser>(io.File.Current.ReadAllText("UserDetails.txt"));

                        if (user != null)
                        {
                            // Mirrors the external test in Register. Password users log in with
                            // their cellular number and the generated password; external users log
                            // in with their stored provider token and id. Both send the device id
                            // from GetImei.
                            if (string.IsNullOrEmpty(user.ExternalAccessToken))
                            {
                                var loginDTO = new AuthenticationLoginUserDTO()
                                {
                                    UserName = user.CellularNumber,
                                    Password = user.Password,
                                    DeviceMacAddress = AppShell.Current.GetImei()
                                };

                                await new LogInGuiService().AuthLogin(loginDTO);
                            }
                            else
                            {
                                var loginDTO = new ExternalLoginUserDTO
                                {
                                    ExternalAccessToken = user.ExternalAccessToken,
                                    ExternalProvider = user.ExternalProvider,
                                    ExternalId = user.ExternalId,
                                    DeviceMacAddress = AppShell.Current.GetImei()
                                };

                                await new LogInGuiService().ExternalAuthLogin(loginDTO);
                            }
                        }
                        return;
                    }
                }
                else if (result.Equals(BrideRiaUserConfirmationStatus.EmailAddressConfirmationRequired))
                {
                    AlertDialog.Current.Succeeded(RegisterViewModel.CellularNumberConfirmedEmailAddressConfirmationRequired.DisplayValue, 4000);

                    // After 3900 ms the email confirmation dialog opens, so a user who still owes
                    // an email confirmation is taken straight to it.
                    await AppShell.Delay(
                        new Action(
                         () =>
                         {
                             ShowEmailAddressConfirmationDialog(userId);
                         }), 3900);
                }
                else if (result.Equals(BrideRiaUserConfirmationStatus.ConfirmationRequestPasswordMismatch))
                {
                    // On a mismatch no new SMS is requested; the same dialog reopens after 3900 ms
                    // for another attempt.
                    Log.Current.LogError(result);

                    AlertDialog.Current.Failed(RegisterViewModel.CellularNumberConfirmationFailedTryAgain.DisplayValue, 4000);

                    await AppShell.Delay(
                        new Action(
                         () =>
                         {
                             ShowCellularNumberConfirmationDialog(userId);
                         }), 3900);
                }
                else
                {
                    // Any other status requests a new SMS code through ConfirmMyCellularNumber,
                    // which also reopens the dialog.
                    await ConfirmMyCellularNumber(userId, RegisterViewModel.CellularNumberConfirmationFailedNewCodeHasBeenSent.DisplayValue);

                    Log.Current.LogError(result);
                }
            }
            catch (Exception ee)
            {
                // Exceptions, such as a null status reaching Equals, take the same
                // resend-and-retry route.
                await ConfirmMyCellularNumber(userId, RegisterViewModel.CellularNumberConfirmationFailedNewCodeHasBeenSent.DisplayValue);

                Log.Current.LogError(ee);
            }
        }

        /// <summary>
        /// Email counterpart of ConfirmCellularNumber with the same branch layout, with two
        /// differences. A confirmed email triggers no automatic login, and a pending cellular
        /// confirmation hands over to the SMS dialog. An unknown status, a null status or any
        /// exception requests a new email code and reopens the email dialog.
        /// </summary>
        public async void ConfirmEmail(string userId, string code)
        {
            try
            {
                AlertDialog.Current.ShowProgress(RegisterViewModel.Verifying.DisplayValue);
                await Task.Delay(1000);

                var result = await AuthenticationService.ConfirmEmail(userId, code, null);
                if (result.Equals(BrideRiaUserConfirmationStatus.Confirmed))
                {
                    AlertDialog.Current.Succeeded(RegisterViewModel.EmailConfirmed.DisplayValue, 3000);
                }
                else if (result.Equals(BrideRiaUserConfirmationStatus.CellularNumberConfirmationRequired))
                {
                    AlertDialog.Current.Succeeded(RegisterViewModel.EmailConfirmedCellularNumberConfirmationRequired.DisplayValue, 3000);

                    // Hands over to the cellular confirmation dialog after 2900 ms.
                    AppShell.Delay(
                        new Action(
                         () =>
                         {
                             ShowCellularNumberConfirmationDialog(userId);
                         }), 2900);
                }
                else if (result.Equals(BrideRiaUserConfirmationStatus.ConfirmationRequestPasswordMismatch))
                {
                    Log.Current.LogError(result);

                    AlertDialog.Current.Failed(RegisterViewModel.EmailConfirmationFailedTryAgain.DisplayValue, 4000);

                    await AppShell.Delay(
                        new Action(
                         () =>
                         {
                             ShowEmailAddressConfirmationDialog(userId);
                         }), 3900);
                }
                else
                {
                    await ConfirmMyEmail(userId, RegisterViewModel.EmailConfirmationFailedNewCodeHasBeenSent.DisplayValue);

                    Log.Current.LogError(result);
                }
            }
            catch (Exception ee)
            {
                await ConfirmMyEmail(userId, RegisterViewModel.EmailConfirmationFailedNewCodeHasBeenSent.DisplayValue);
                Log.Current.LogError(ee);
            }
        }

        /// <summary>
        /// Shows the optional failure text first, then after 3900 ms asks the server for a new
        /// email code and opens the entry dialog. A null or empty text skips the message but not
        /// the resend.
        /// </summary>
        public async static Task ConfirmMyEmail(string userId, string preliminaryMessageText)
        {
            if (!string.IsNullOrEmpty(preliminaryMessageText))
            {
                AlertDialog.Current.Failed(preliminaryMessageText, 4000);
            }

            await AppShell.Delay(
                new Action(
                 () =>
                 {
                     AuthenticationService.SendMeConfirmEmail(userId, null);
                     ShowEmailAddressConfirmationDialog(userId);
                 }), 3900);
        }

        /// <summary>
        /// SMS counterpart of ConfirmMyEmail: optional failure text, then after 3900 ms a new SMS
        /// code request followed by the cellular confirmation dialog.
        /// </summary>
        public async static Task ConfirmMyCellularNumber(string userId, string preliminaryMessageText)
        {
            if (!string.IsNullOrEmpty(preliminaryMessageText))
            {
                AlertDialog.Current.Failed(preliminaryMessageText, 4000);
            }

            await AppShell.Delay(
                new Action(
                 () =>
                 {
                     AuthenticationService.SendMeConfirmSMS(userId, null);
                     ShowCellularNumberConfirmationDialog(userId);
                 }), 3900);
        }

        /// <summary>
        /// Opens a numeric code prompt whose OK action passes the typed code and the given value,
        /// used as the user id, to ConfirmCellularNumber on a new instance. The bool argument is
        /// ignored and Cancel has no action, so cancelling ends the confirmation loop.
        /// </summary>
        public static void ShowCellularNumberConfirmationDialog(string userName)
        {
            InputDialog.Current.ShowDialog(RegisterViewModel.ConfirmCellularNumber.DisplayValue,
                                                                        AppShell.Current.GetCurrrentView(),
                                                                        RegisterViewModel.ConfirmationCode.DisplayValue,
                                                                        RegisterViewModel.Ok.DisplayValue,
                                                                        new Action<string, bool>(
                                                  (code, b) =>
                                                  {
                                                      new RegisterRegulationGuiService().ConfirmCellularNumber(userName, code);
                                                  }),
                                                                        RegisterViewModel.Cancel.DisplayValue,
                                                                        null, InputDialogKeyboardTypeEnum.NumberPunctuation);
        }

        /// <summary>
        /// Email counterpart of ShowCellularNumberConfirmationDialog; OK passes the code and the
        /// given value to ConfirmEmail on a new instance.
        /// </summary>
        public static void ShowEmailAddressConfirmationDialog(string userName)
        {
            InputDialog.Current.ShowDialog(RegisterViewModel.ConfirmEmailAddress.DisplayValue,
                                                                        AppShell.Current.GetCurrrentView(),
                                                                        RegisterViewModel.ConfirmationCode.DisplayValue,
                                                                        RegisterViewModel.Ok.DisplayValue,
                                                                        new Action<string, bool>(
                                                  (code, b) =>
                                                  {
                                                      new RegisterRegulationGuiService().ConfirmEmail(userName, code);
                                                  }),
                                                                        RegisterViewModel.Cancel.DisplayValue,
                                                                        null, InputDialogKeyboardTypeEnum.NumberPunctuation);
        }

        /// <summary>
        /// Maps each registration error to its localized RegisterViewModel text for the message
        /// built in Register. For example, EmailFormat gives RegistrationEmailFormatError and
        /// Unknown gives RegistrationGeneralFormatError; values without their own case take the
        /// default branch.
        /// </summary>
        private string TranslateAuthenticationUserRegistrationError(AuthenticationUserRegistrationErrorEnum authenticationUserRegistrationError)
        {
            string message = authenticationUserRegistrationError.ToString();

            switch (authenticationUserRegistrationError)
            {
                case AuthenticationUserRegistrationErrorEnum.Valid:

                    message = RegisterViewModel.ValidRegistration.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.UserIdExists:

                    message = RegisterViewModel.UserIdExistsError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.CellularNumberExists:

                    message = RegisterViewModel.CellularNumberExistsError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.EmailExists:

                    message = RegisterViewModel.EmailExistsError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.CellularNumberFormat:

                    message = RegisterViewModel.RegistrationCellularPhoneFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.EmailFormat:

                    message = RegisterViewModel.RegistrationEmailFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.NameFormat:

                    message = RegisterViewModel.RegistrationFirstNameFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.SecondNameFormat:

                    message = RegisterViewModel.RegistrationLastNameFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.UserAgreement:

                    message = RegisterViewModel.RegistrationUserAgreementError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.BirthDateFormat:

                    message = RegisterViewModel.RegistrationBirthDateFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.GenderFormat:

                    message = RegisterViewModel.RegistrationGenderFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.CityFormat:

                    message = RegisterViewModel.RegistrationCityFormatError.DisplayValue;

                    break;

                case AuthenticationUserRegistrationErrorEnum.Unknown:

                    message = RegisterViewModel.RegistrationGeneralFormatError.DisplayValue;

                    break;

                default:

                    message = RegisterViewModel.RegistrationGenderFormatError.DisplayValue;

                    break;
            }

            return message;
        }
    }
}
