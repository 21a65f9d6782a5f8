/*
 * Drives the app's account screens end to end on a simulated device (Phone and Device) against
 * server-side state held in phone.State, then unit-checks field validation and the shape of the
 * log-in request. Each job test creates a Phone inside a using block, taps and types by view id,
 * and checks phone.Screen, a text dump of the views. SignedIn seeds a session by calling the
 * authentication services directly, then restarts the phone. Dispose puts back the static app type
 * and clears the device accounts these tests change. Everything runs in the shared ServiceProvider
 * collection because static registrations and the token are process-wide.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using BrideRia.Models.Applications;
using BrideRiaServer;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Newtonsoft.Json.Linq;
using ValreZo.LogIn;
using ValreZo.Tests.Core;
using ValreZo.Tests.Start;
using Xunit;
using HttpClient = Jalnerio.aNative.Core.Http.HttpClient;

namespace ValreZo.Tests.Jobs
{
    /// <summary>
    /// The account jobs from the app's start: register, log in and out, Facebook and Google, forgotten password and PIN,
    /// the PIN dialog, the profile, a replaced device and the identity number; then the rules they rest on.
    /// </summary>
    [Collection("ServiceProvider")]
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// The cellular number of the member the server state holds. It serves as the user name,
        /// and ByCellular uses it to find her server-side record.
        /// </summary>
        const string Dana = "0501234567";

        /// <summary>
        /// xUnit calls this after every test. It restores the white-label app type that
        /// SignedIn(point: true) switches, and clears the Facebook and Google accounts so later
        /// tests start without them.
        /// </summary>
        public void Dispose()
        {
            AppCache.ApplicationType = ApplicationTypeEnum.WhiteLable;
            Device.FacebookAccount = Device.GoogleAccount = null;
        }

        /// <summary>
        /// A phone on which Dana signed in earlier: her answer resets the password, the app's sign-in client keeps the token it
        /// gets and the app keeps her profile; then the app starts again (the point app when point).
        /// </summary>
        static Phone SignedIn(Action<Member> before = null, bool point = false)
        {
            // The app type is set before the Phone is created, so the app starts as the point app
            // from the beginning.
            if (point)
                AppCache.ApplicationType = ApplicationTypeEnum.Point;
            var phone = new Phone();
            // The app must reach its main screen before the direct service calls below, which act
            // on the same running session.
            Assert.True(Device.WaitFor(() => Device.Top is MainActivity), phone.Screen);
            // The callback gets the server-side member record, so changes such as
            // BiometricConfirmed or a cleared identity number are in place before the sign-in.
            before?.Invoke(phone.State.ByCellular(Dana));
            // Resetting with the security answer "Rex" sets a password the test knows. The log-in
            // that follows uses it with this device's id, and .Result and .Wait block until each
            // call finishes.
            Assert.True(AuthenticationService.ResetPassword(new SecurityAnswersModel { UserName = Dana, FirstSecureA = "Rex", NewPassword = "Pass12aA0", ConfirmNewPassword = "Pass12aA0" }).Result);
            AuthenticationService.Login(new AuthenticationLoginUserDTO { UserName = Dana, Password = "Pass12aA0", DeviceMacAddress = Device.AndroidId }).Wait();
            // Stores the profile where the app reads it, so after the restart the toolbar shows
            // the member's name.
            AppCache.CurrentMobileUser = MobileUserService.GetUserDetails(Global.ApiAddress).Result;
            // The restart makes the app rebuild its state from what the sign-in stored, which is
            // the saved-session situation the jobs start from.
            phone.Restart();
            Assert.True(phone.Shows("toolbarTitleUsername TextView \"Dana Levi\""), phone.Screen);
            return phone;
        }

        /// <summary>
        /// Waits, up to the 8000 limit given to WaitFor, until no dialog is showing, so a refusal's
        /// alert is gone before the screen behind it is checked.
        /// </summary>
        static bool NoDialog() => Device.WaitFor(() => !Device.Dialogs.Any(dialog => dialog.IsShowing), 8000);

        // ------------------------------------------------------------ the jobs

        [Fact]
        public void Register_FromLogIn_ConfirmsBothCodes_AndLogsTheNewMemberIn()
        {
            using (var phone = new Phone())
            {
                // Empty details and a null answer reach the log-in screen without signing in;
                // registration starts from its link.
                phone.LogIn("", null);
                Device.Tap("registerText");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterEmailActivity"), phone.Screen);
                FillRegistration("", "0541112222", "avi@example.com", "avi@example.com");
                Device.Tap("next_button");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterSecretQuestionActivity"), phone.Screen);
                // The first option in the question list is chosen and answered "Rex".
                Device.Tap("first_question");
                Device.Item("listView_Options", 0);
                Device.Type("editText", "Rex");
                Device.Tap("Ok_next");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterRegulationsActivity"), phone.Screen);
                Device.Tap("regulationTextButton");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegulationActivity"), phone.Screen);
                Device.Tap("back_button_Regulation");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterRegulationsActivity"), phone.Screen);
                // The two editText fields on the regulations page take the new PIN and its
                // confirmation, by index 0 and 1.
                Device.Type("editText", "1357", 0);
                Device.Type("editText", "1357", 1);
                Device.Tap("regulation_checkBox");
                Device.Tap("medusaModify_Ok_btn");

                Assert.True(phone.Shows("Email confirmation."), phone.Screen);
                Assert.Contains("BarcodeText EditText", phone.Screen);
                // The server record for the new number is read back. Its NotificationId is "fcm-"
                // followed by this device's AndroidId, showing that registration sent the device's
                // push id.
                var avi = phone.State.ByCellular("0541112222");
                Assert.Equal("fcm-" + Device.AndroidId, avi.User.NotificationId);
                // The codes are taken from the server state, email first, then SMS, matching the
                // order the two confirmation dialogs appear.
                Device.Type("BarcodeText", avi.EmailCode);
                Device.Tap("BarcodeOk");
                Assert.True(phone.Shows("Cellular phone confirmation."), phone.Screen);
                Device.Type("BarcodeText", avi.SmsCode);
                Device.Tap("BarcodeOk");

                // A token appears only after both codes are accepted, and then both confirmed
                // flags are set on the server.
                Assert.True(Device.WaitFor(() => HttpClient.HasTokenExists), phone.Screen);
                Assert.True(avi.EmailConfirmed && avi.CellularConfirmed);
                Assert.True(NoDialog(), phone.Screen);
                Device.Tap("enterAccountButton");
                Assert.True(phone.Shows("toolbarTitleUsername TextView \"Avi Mizrahi\""), phone.Screen);
            }
        }

        [Theory]
        [InlineData("", Dana, "noam@example.com", "noam@example.com", "A user with those details already exist.Mobile phone. Email. ")]
        [InlineData("", "0541112222", "avi@example.com", "avi@other.example.com", "The emails are not identical!")]
        [InlineData("123456789", "0541112222", "avi@example.com", "avi@example.com", "Please enter the required data.")]
        public void Register_RefusesATakenPhoneAndEmail_MismatchedEmails_AndAnInvalidIdNumber(string identityNumber, string cellular, string email, string confirmEmail, string refusal)
        {
            using (var phone = new Phone())
            {
                phone.LogIn("", null);
                Device.Tap("registerText");
                Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterEmailActivity"), phone.Screen);
                FillRegistration(identityNumber, cellular, email, confirmEmail);
                Device.Tap("next_button");

                Assert.True(phone.Shows(refusal), phone.Screen);
                Assert.True(NoDialog(), phone.Screen);
                Assert.Contains("activity ValreZo.LogIn.RegisterEmailActivity", phone.Screen);
                // The error under the identity field appears only in the row that enters an
                // identity number.
                Assert.Equal(identityNumber != "", phone.Screen.Contains("errorText TextView \"Identity card  Not required - Invalid\""));
            }
        }

        /// <summary>
        /// The registration fields share the id "editText" and are addressed by index: 0 identity
        /// number, 1 first name, 2 last name, 3 email, 4 cellular, 5 email confirmation, 6 city.
        /// Gender takes list item 0 and the birthday takes item 30.
        /// </summary>
        static void FillRegistration(string identityNumber, string cellular, string email, string confirmEmail)
        {
            Device.Type("editText", identityNumber, 0);
            Device.Type("editText", "Avi", 1);
            Device.Type("editText", "Mizrahi", 2);
            Device.Type("editText", email, 3);
            Device.Type("editText", cellular, 4);
            Device.Type("editText", confirmEmail, 5);
            Device.Type("editText", "Haifa", 6);
            Device.Tap("gender_edittext");
            Device.Item("List", 0);
            Device.Tap("birthday_edittext");
            Device.Item("List", 30);
        }

        [Fact]
        public void LogIn_WithTheSecurityAnswer_HoldsTheTokenAndNamesTheMember()
        {
            using (var phone = new Phone())
            {
                // Logs in with the seeded member's number and security answer; the token and her
                // name in the toolbar show the log-in went through.
                phone.LogIn(Dana, "Rex");

                Assert.True(phone.Shows("toolbarTitleUsername TextView \"Dana Levi\""), phone.Screen);
                Assert.True(HttpClient.HasTokenExists);
                Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
                Assert.True(phone.Shows("\"Log off\""), phone.Screen);
            }
        }

        [Theory]
        [InlineData(Dana, "Max", "Erroneous answer")]
        [InlineData("0509999999", null, "Unknown user")]
        public void LogIn_RefusesAWrongAnswer_AndAnUnknownPhone(string cellular, string answer, string alert)
        {
            using (var phone = new Phone())
            {
                phone.LogIn(cellular, answer);

                Assert.True(phone.Shows(alert), phone.Screen);
                Assert.True(NoDialog(), phone.Screen);
                Assert.False(HttpClient.HasTokenExists);
                Assert.Contains("activity ValreZo.LogIn.LogInActivity", phone.Screen);
            }
        }

        [Fact]
        public void SavedSession_LastsAcrossARestart_UntilLogOffFromTheMenu()
        {
            using (var phone = SignedIn())
            {
                Assert.True(phone.Shows("\"Log off\""), phone.Screen);
                // Item 6 of the slide menu is log off, and "yes" confirms it.
                Device.Item("ListSlideMenu", 6);
                Device.Tap("yes");

                Assert.True(phone.Shows("\"Login\""), phone.Screen);
                // Logging off deletes the token file from the device folder, so nothing remains to
                // resume from.
                Assert.False(File.Exists(Path.Combine(Device.Folder, HttpClient.TokenFile)));
                // Menu item 3 needs a signed-in user, so it now asks for a log-in.
                Device.Item("ListSlideMenu", 3);
                Assert.True(phone.Shows("In order to reach this area you must login"), phone.Screen);
                // After a restart the app is still logged out and the toolbar name is empty.
                phone.Restart();
                Assert.True(phone.Shows("\"Login\""), phone.Screen);
                Assert.Contains("toolbarTitleUsername TextView \"\"", phone.Screen);
            }
        }

        [Theory]
        [InlineData("account google g-4711 noam@example.com Noam Cohen g-token-4711", "connectGoogle", true)]
        [InlineData("account facebook x-77 rina@example.com Rina Katz x-token", "connectFacebook", false)]
        public void ExternalSignIn_LogsAKnownAccountIn_AndTakesAnUnknownOneToRegistration(string account, string button, bool known)
        {
            using (var phone = new Phone())
            {
                // Puts an external account on the simulated device from the command string. The
                // Google account in the first row is known to the server; the Facebook one in the
                // second row is not.
                AndroidDevice.Program.Do(account);
                phone.LogIn("", null);
                Device.Tap(button);

                if (known)
                {
                    Assert.True(phone.Shows("toolbarTitleUsername TextView \"Noam Cohen\""), phone.Screen);
                    Assert.True(HttpClient.HasTokenExists);
                    Assert.True(Device.WaitFor(() => Device.Top is MainActivity), phone.Screen);
                }
                else
                {
                    // An unknown account goes to registration with the first name filled in from
                    // the account, and no token is kept.
                    Assert.True(phone.Shows("activity ValreZo.LogIn.RegisterEmailActivity"), phone.Screen);
                    Assert.Contains("editText EditText \"Rina\"", phone.Screen);
                    Assert.False(HttpClient.HasTokenExists);
                }
            }
        }

        [Fact]
        public void ForgotPassword_AsksTheSecurityQuestion_AndTakesTheAnswer()
        {
            using (var phone = new Phone())
            {
                phone.LogIn("", null);
                Device.Tap("restoreText");
                Assert.True(phone.Shows("activity ValreZo.Restore.ForgetPasswordActivity"), phone.Screen);
                // The question shown is RegisterViewModel.QuestionMother's display text, and the
                // restore button stays disabled until an answer is typed.
                Assert.Contains("validation_question TextView \"" + RegisterViewModel.QuestionMother.DisplayValue + "\"", phone.Screen);
                Assert.Matches("restore_password Button \"[^\"]*\" \\(disabled\\)", phone.Screen);

                Device.Type("validation_answer", "Miriam");
                Device.Tap("restore_password");

                Assert.DoesNotMatch("restore_password Button \"[^\"]*\" \\(disabled\\)", phone.Screen);
                Assert.Contains("activity ValreZo.Restore.ForgetPasswordActivity", phone.Screen);
            }
        }

        [Fact]
        public void RestorePin_FromThePinDialog_RefusesTwoDifferentPins_ThenSetsTheNewOne()
        {
            using (var phone = SignedIn())
            {
                OpenAddCreditCard(phone);
                // The PIN dialog's restore link asks the member's first security question; "Rex"
                // answers it.
                Device.Tap("restorePincode");
                Assert.True(phone.Shows("firstQuestion TextView \"What was the name of your first pet? ?\""), phone.Screen);
                Device.Type("editText", "Rex");
                Device.Tap("nextButton");
                Assert.True(phone.Shows("activity ValreZo.LogIn.NewPincodeActivity"), phone.Screen);
                // Two different PINs are refused. Only after the second field is retyped to match
                // is the new PIN saved on the server.
                Device.Type("editText", "5678", 0);
                Device.Type("editText", "5679", 1);
                Device.Tap("nextButton");
                Assert.True(phone.Shows("The passwords are not identical!"), phone.Screen);
                Assert.True(NoDialog(), phone.Screen);
                Device.Type("editText", "5678", 1);
                Device.Tap("nextButton");

                Assert.True(phone.Shows("PIN code reset has succeeded"), phone.Screen);
                Assert.Equal("5678", phone.State.ByCellular(Dana).User.Pincode);
                Assert.True(Device.WaitFor(() => Device.Top is MainActivity), phone.Screen);
            }
        }

        /// <summary>The wallet's credit cards page, "add", and the PIN dialog that guards it.</summary>
        static void OpenAddCreditCard(Phone phone)
        {
            // Item 3 of the slide menu opens the wallet. Adding a credit card is guarded by the
            // PIN dialog.
            Device.Item("ListSlideMenu", 3);
            Device.Tap("walletCreditCardsRelative");
            Assert.True(phone.Shows("addCreditCards"), phone.Screen);
            Device.Tap("addCreditCards");
            Assert.True(phone.Shows("@layout/pincode_dialog"), phone.Screen);
        }

        [Theory]
        [InlineData("9999", null, "Verification error")]
        [InlineData(null, false, "The biometric verification has failed")]
        [InlineData(null, true, "activity ValreZo.LogIn.EditEmailUserActivity")]
        public void PinDialog_RefusesAWrongPinOrFinger_AndTakesAMatchingFinger(string pin, bool? finger, string shown)
        {
            // The member has biometrics enabled, so the PIN dialog offers a fingerprint as well.
            // The point app provides the user button.
            using (var phone = SignedIn(dana => dana.User.BiometricConfirmed = true, point: true))
            {
                Device.Tap("applicationModeUser");
                Assert.True(phone.Shows("fingerPrintText TextView \"Or authenticate with fingerprint\"\n"), phone.Screen);
                // A row gives either a PIN or a finger result. "9999" is a wrong PIN, a false
                // finger is a failed match, and a true finger is a match.
                if (pin != null)
                    Device.Type("pinCode", pin);
                else
                    Device.Finger(finger.Value);
                Device.Tap("pinCodeOK");

                Assert.True(phone.Shows(shown), phone.Screen);
                // Only a matching finger leaves the main screen, opening the profile editor with
                // biometrics still confirmed.
                Assert.Equal(finger != true, Device.Run(() => Device.Top is MainActivity));
                Assert.Equal(finger == true, phone.State.ByCellular(Dana).User.BiometricConfirmed && Device.Run(() => Device.Top is EditEmailUserActivity));
            }
        }

        [Fact]
        public void EditProfile_AfterThePin_SavesANewName_AndTheFingerprintOptIn()
        {
            using (var phone = SignedIn(point: true))
            {
                OpenProfile(phone);
                // Index 0 of the editor's fields is the first name, and the checkbox turns on the
                // fingerprint opt-in.
                Device.Type("editText", "Danielle", 0);
                Device.Tap("chb_biometric_confirm");
                Device.Tap("btn_next_step");

                Assert.True(phone.Shows("The details were successfully edited"), phone.Screen);
                var dana = phone.State.ByCellular(Dana).User;
                // Both changes reach the server together, and the toolbar shows the new first
                // name.
                Assert.Equal(("Danielle", true), (dana.FirstName, dana.BiometricConfirmed));
                Assert.True(phone.Shows("toolbarTitleUsername TextView \"Danielle Levi\""), phone.Screen);
            }
        }

        [Fact]
        public void EditProfile_WithTheFingerprintChecked_StillRefusesAnEmptyName()
        {
            using (var phone = SignedIn(point: true))
            {
                OpenProfile(phone);
                // An empty first name is refused while the checkbox is also ticked. Neither the
                // name nor the biometric flag changes on the server, so the opt-in is not saved on
                // its own.
                Device.Type("editText", "", 0);
                Device.Tap("chb_biometric_confirm");
                Device.Tap("btn_next_step");

                Assert.True(phone.Shows("activity ValreZo.LogIn.EditEmailUserActivity"), phone.Screen);
                var dana = phone.State.ByCellular(Dana).User;
                Assert.Equal(("Dana", false), (dana.FirstName, dana.BiometricConfirmed));
            }
        }

        /// <summary>The bar's user button, and the PIN (or a finger) it asks for.</summary>
        static void OpenProfile(Phone phone, bool finger = false)
        {
            Device.Tap("applicationModeUser");
            if (finger)
                Device.Finger(true);
            else
                Device.Type("pinCode", "1234");
            Device.Tap("pinCodeOK");
            Assert.True(phone.Shows("activity ValreZo.LogIn.EditEmailUserActivity"), phone.Screen);
        }

        [Theory]
        [InlineData("dana.levi@example.com", true)]
        [InlineData("noam@example.com", false)]
        public void EditProfile_ANewEmail_IsCheckedThenConfirmedAfterLoggingOff(string email, bool free)
        {
            // The same flag enables biometrics and picks the fingerprint path, so the free-email
            // row opens the editor with a finger and the taken-email row with the PIN.
            using (var phone = SignedIn(dana => dana.User.BiometricConfirmed = free, point: true))
            {
                OpenProfile(phone, finger: free);
                // Index 3 is the email field, and "yes" confirms the change.
                Device.Type("editText", email, 3);
                Device.Tap("btn_next_step");
                Device.Tap("yes");

                var dana = phone.State.ByCellular(Dana);
                if (free)
                {
                    // A free email is saved unconfirmed and the app logs off. This is how the new
                    // address gets confirmed at the next log-in.
                    Assert.True(Device.WaitFor(() => !HttpClient.HasTokenExists), phone.Screen);
                    Assert.Equal((email, false), (dana.User.Email, dana.EmailConfirmed));
                }
                else
                {
                    // An email already held by another member is refused. The stored email stays
                    // the same and the session continues.
                    Assert.True(phone.Shows("A user with those details already exist.Email. "), phone.Screen);
                    Assert.Equal("dana@example.com", dana.User.Email);
                    Assert.True(HttpClient.HasTokenExists);
                }
            }
        }

        [Fact]
        public void EditProfile_RemoveMe_WarnsOfTheGiftCardBalance_ThenRemovesTheAccountAfterThePin()
        {
            using (var phone = SignedIn(point: true))
            {
                OpenProfile(phone);
                Device.Tap("remove_me_from_point_app");

                // Removing the account first warns that a gift card still holds money, then asks
                // for the PIN again.
                Assert.True(phone.Shows("One or more giftcard with money balance Exists."), phone.Screen);
                Assert.True(phone.Shows("Remove point user"), phone.Screen);
                Device.Type("pinCode", "1234");
                Device.Tap("pinCodeOK");

                Assert.True(phone.Shows("User account successfully removed."), phone.Screen);
                // After the PIN the server record is gone and the app drops its token.
                Assert.Null(phone.State.ByCellular(Dana));
                Assert.True(Device.WaitFor(() => !HttpClient.HasTokenExists, 8000), phone.Screen);
            }
        }

        [Fact]
        public void EditUserName_OpensTheNameOnlyEditor_WhichSavesTheName()
        {
            using (var phone = SignedIn())
            {
                // Navigates straight to the name-only editor on the UI thread. The GUI service is
                // given the PIN, so no PIN dialog comes first.
                Device.Run(() => AppShell.Navigate(new EditUserDetailsGuiService { Pincode = "1234" }, "EditUserName"));
                Assert.True(phone.Shows("activity ValreZo.LogIn.EditDetailsUserActivity"), phone.Screen);
                Device.Type("last_name", "Levi-Cohen");
                Device.Tap("nextButton");

                Assert.True(phone.Shows("The details were successfully edited"), phone.Screen);
                Assert.Equal("Levi-Cohen", phone.State.ByCellular(Dana).User.LastName);
                Assert.True(phone.Shows("toolbarTitleUsername TextView \"Dana Levi-Cohen\""), phone.Screen);
            }
        }

        [Fact]
        public void ReplaceDevice_AfterTheServerRefusesTheToken_AndThePin_WorksAgain()
        {
            using (var phone = SignedIn())
            {
                // Changing the stored device address makes the server refuse this device's token
                // on the next request.
                phone.State.ByCellular(Dana).User.DeviceMACAddress = "old-phone";
                // Menu item 2 makes that request and shows the not-registered message. Confirming
                // with "yes" and the PIN registers this device's AndroidId in its place.
                Device.Item("ListSlideMenu", 2);
                Assert.True(phone.Shows("This device is not registered in the system"), phone.Screen);
                Device.Tap("yes");
                Device.Type("pinCode", "1234");
                Device.Tap("pinCodeOK");

                Assert.True(Device.WaitFor(() => phone.State.ByCellular(Dana).User.DeviceMACAddress == Device.AndroidId), phone.Screen);
                Assert.True(NoDialog(), phone.Screen);
                // The same menu item now opens normally, showing the device was accepted again.
                Device.Item("ListSlideMenu", 2);
                Assert.True(phone.Shows("Welcome to Gardedex Friends!"), phone.Screen);
            }
        }

        [Fact]
        public void IdentityNumber_AskedForOnAddingACreditCard_IsSaved_AndTheCardGoesOn()
        {
            // The member starts without an identity number, so adding a card asks for one after
            // the PIN.
            using (var phone = SignedIn(dana => dana.User.IdentityNumber = null))
            {
                OpenAddCreditCard(phone);
                Device.Type("pinCode", "1234");
                Device.Tap("pinCodeOK");
                Assert.True(phone.Shows("activity ValreZo.IdentityNumber.IdentityNumberActivity"), phone.Screen);
                // "123456782" passes the identity check (see the validation rows). Once it is
                // saved, the card flow continues to the payment page.
                Device.Type("editText", "123456782");
                Device.Tap("saveButton");

                Assert.True(phone.Shows("activity ValreZo.WebPayment.PreWebAuthorizationPaymantActivity"), phone.Screen);
                Assert.Equal("123456782", phone.State.ByCellular(Dana).User.IdentityNumber);
            }
        }

        // ------------------------------------------------------------ the rules

        [Theory]
        [InlineData(CustomValidateEditText.TypeText.UserId, "000000018", true)]
        [InlineData(CustomValidateEditText.TypeText.UserId, "123456782", true)]
        [InlineData(CustomValidateEditText.TypeText.UserId, "123456789", false)]
        [InlineData(CustomValidateEditText.TypeText.UserId, "12345678", false)]
        [InlineData(CustomValidateEditText.TypeText.UserId, "12345678x", false)]
        [InlineData(CustomValidateEditText.TypeText.Email, "dana@example.com", true)]
        [InlineData(CustomValidateEditText.TypeText.Email, "dana@example", false)]
        [InlineData(CustomValidateEditText.TypeText.Email, "dana@mail-2.example.co.il", true)]
        [InlineData(CustomValidateEditText.TypeText.Email, "dana@example.com, noam@example.com", false)]
        [InlineData(CustomValidateEditText.TypeText.PhoneNumber, "0501234567", true)]
        [InlineData(CustomValidateEditText.TypeText.PhoneNumber, "050123456", false)]
        [InlineData(CustomValidateEditText.TypeText.Name, "", false)]
        [InlineData(CustomValidateEditText.TypeText.Name, "Dana", true)]
        [InlineData(CustomValidateEditText.TypeText.Name, "Fifty-one characters are one more than a name holds", false)]
        [InlineData(CustomValidateEditText.TypeText.Password, "123", false)]
        [InlineData(CustomValidateEditText.TypeText.Password, "1234", true)]
        [InlineData(CustomValidateEditText.TypeText.Number, "", false)]
        public void ValidatedField_AcceptsByItsType(CustomValidateEditText.TypeText type, string text, bool valid)
        {
            // Two rows that differ only in the last digit split, "123456782" valid and "123456789"
            // not, so the digits are checked, not just counted; eight digits or a letter fail. For
            // passwords, MakeField's length of 4 makes "123" fail and "1234" pass.
            var field = MakeField(type, text);

            Assert.Equal(valid, Device.Run(() => field.Validate()));
            // The error text is visible exactly when Validate returns false.
            Assert.Equal(valid, Device.Run(() => field.errorTextView.Visibility != global::Android.Views.ViewStates.Visible));
        }

        [Theory]
        [InlineData("", false, true)]
        [InlineData("dana", true, true)]
        [InlineData("Dana", true, false)]
        public void ValidatedField_OptionalWhenEmpty_AndACustomRuleDecidesOverTheType(string text, bool withRule, bool valid)
        {
            var field = MakeField(CustomValidateEditText.TypeText.UserId, text);
            Device.Run(() =>
            {
                // With required turned off, the empty row passes even though its type is UserId.
                field.required = false;
                if (withRule)
                    field.AddCustomValidate(value => value == value.ToLower());
            });

            Assert.Equal(valid, Device.Run(() => field.Validate()));
        }

        static CustomValidateEditText MakeField(CustomValidateEditText.TypeText type, string text)
        {
            // Starts the simulated device; every view is then built and read inside Device.Run, on
            // its UI thread.
            Device.Start();
            return Device.Run(() =>
            {
                // Localization resources are configured only once, the first time any field is
                // made.
                if (Jalnerio.aNative.Core.Locale.LocaleProvider.Current == null)
                    LocalRes.Configure();
                var field = new CustomValidateEditText(global::Android.App.Application.Context);
                field.SetType(type);
                // The registration and new-PIN screens give a PIN field its length.
                field.maxLenght = type == CustomValidateEditText.TypeText.Password ? 4 : -1;
                field.editText.Text = text;
                return field;
            });
        }

        [Theory]
        [InlineData("{\"FirstSecureQ\":\"Pet\"}", "FirstSecureA")]
        [InlineData("{\"SecondSecureQ\":\"City\"}", "SecondSecureA")]
        [InlineData("{\"SecondSecureQ\":\"\",\"ThirdSecureQ\":\"School\"}", "ThirdSecureA")]
        public async Task LogIn_PutsTheAnswerInTheSlotOfTheQuestionShown(string questions, string slot)
        {
            var saved = AuthenticationService.AuthenticationApiAddress;
            // The loopback server answers GetSecurityQuestion with the row's JSON and "false" to
            // every other request, so the log-in ends in failure after the answer has been sent.
            using var server = new LoopbackServer { Respond = request => (200, request.Url.Contains("GetSecurityQuestion") ? questions : "false") };
            ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out var alert));
            ServiceProvider.RegisterService(typeof(Jalnerio.aNative.Core.Logger.ILog), TestServices.Log);
            try
            {
                // The authentication address is pointed at the loopback server. The finally block
                // restores the saved address so later tests reach their usual server.
                AuthenticationService.AuthenticationApiAddress = server.Address;
                var viewModel = new LogInViewModel();
                viewModel.User.CellularNumber = Dana;
                var service = new LogInGuiService();

                await service.GetSecureQuestion(viewModel);
                viewModel.Answer = "Rex";
                service.LogIn(viewModel);
                // The Failed alert marks the end of the log-in attempt, by which time the
                // ResetPassword request has been recorded.
                await Fake.Until(() => alert.Named("Failed").Length > 0);

                // Exactly one ResetPassword request is expected, because Single throws otherwise.
                // Its body shows the answer placed only in the slot of the question that was
                // shown; in the third row the empty second question is passed over for the third.
                var answers = JObject.Parse(server.Requests.Single(request => request.Url.EndsWith("/accounts/ResetPassword")).Body);
                foreach (var name in new[] { "FirstSecureA", "SecondSecureA", "ThirdSecureA" })
                    Assert.Equal(name == slot ? "Rex" : null, (string)answers[name]);
                Assert.Equal(Dana, (string)answers["UserName"]);
            }
            finally
            {
                AuthenticationService.AuthenticationApiAddress = saved;
            }
        }
    }
}
