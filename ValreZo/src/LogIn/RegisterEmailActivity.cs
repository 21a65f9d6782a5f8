/*
 * Runs the first registration screen, which collects the user's identity number, name, mobile
 * phone, email (entered twice), city, gender and birth year. OnCreate picks the RTL or LTR layout,
 * finds the fields and sets their labels, input types, icons and focus order. It then fills the
 * fields from an existing view model when one is returned. Gender and birth year are picked from
 * list dialogs and held in viewModel.UserGender and viewModel.UserBirthYear. They reach
 * viewModel.User only when Next passes every check, and the filled view model is then handed to
 * RegisterEmailGuiService.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using System;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Globals.Helpers;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Main;
using BrideRia.Common.ViewModels.LogIn;
using System.Diagnostics;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysHidden | SoftInput.AdjustResize)]
    public class RegisterEmailActivity : MainNavigationActivity
    {
        #region Fields

        /// <summary>
        /// Filled in OnCreate from the activity's Intent; every handler below reads it, so it must
        /// be non-null before any of them run.
        /// </summary>
        public RegisterViewModel viewModel;
        private Button nextButton;
        private Button birthYearButton;
        private Button genderButton;
        /// <summary>
        /// Wrapper controls: the inner Android EditText is reached through editText, and validation
        /// goes through Validate().
        /// </summary>
        private CustomValidateEditText firstName, lastName, email, mobilePhone, userId, confirmEmail, city;
        private TextView detailsRegister, privacyPolicy, welcomeRegisterText;
        private ScrollView scrollScreen;
        private RelativeLayout emailRelative, mobilePhoneNumberRelative, saveNextRelative;
        #endregion

        #region Life Cycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_register_email);
            }
            else
            {
                SetContentView(Resource.Layout.activity_register_email_ltr);
            }
            saveNextRelative = FindViewById<RelativeLayout>(Resource.Id.saveNext_relative);
            userId = FindViewById<CustomValidateEditText>(Resource.Id.userId_id_edittext);
            firstName = FindViewById<CustomValidateEditText>(Resource.Id.fName_edittext);
            lastName = FindViewById<CustomValidateEditText>(Resource.Id.lname_edittext);
            email = FindViewById<CustomValidateEditText>(Resource.Id.email_edittext);
            mobilePhone = FindViewById<CustomValidateEditText>(Resource.Id.mobilePhone_edittext);
            confirmEmail = FindViewById<CustomValidateEditText>(Resource.Id.confirmEmail_edittext);
            city = FindViewById<CustomValidateEditText>(Resource.Id.city_edittext);
            birthYearButton = FindViewById<Button>(Resource.Id.birthday_edittext);
            genderButton = FindViewById<Button>(Resource.Id.gender_edittext);
            nextButton = FindViewById<Button>(Resource.Id.next_button);
            welcomeRegisterText = FindViewById<TextView>(Resource.Id.welcome_register_textview);
            detailsRegister = FindViewById<TextView>(Resource.Id.details_register_textview);
            privacyPolicy = FindViewById<TextView>(Resource.Id.next_label);
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollView);

            // Every field is looked up above this block, so all of them are available to the setup
            // steps inside it.
            SafeExecute.Action(() =>
            {
                SetNavigationBarTitle(RegisterViewModel.RegisterTitle.DisplayValue, false);

                SetStartBarButton(BACK_IMAGE, null);

                // The returned object is cast to RegisterViewModel; the null check further down
                // only controls pre-filling, while the handlers attached below still assume a view
                // model.
                viewModel = (RegisterViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, Intent);

                // Moving focus to the welcome text keeps the first input from taking focus, which
                // matches the always-hidden soft keyboard mode on the activity.
                welcomeRegisterText.RequestFocus();

                welcomeRegisterText.Text = RegisterViewModel.WelcomeRegister.DisplayValue;

                detailsRegister.Text = RegisterViewModel.DetailsRegister.DisplayValue;

                privacyPolicy.Text = RegisterViewModel.PrivacyPolicy.DisplayValue;

                nextButton.Text = RegisterViewModel.SaveNext.DisplayValue;

                birthYearButton.Text = RegisterViewModel.BirthYearHint.DisplayValue;

                genderButton.Text = RegisterViewModel.GenderHint.DisplayValue;

                mobilePhone.editText.Hint = RegisterViewModel.MobilePhoneNumberHint.DisplayValue;

                email.editText.Hint = RegisterViewModel.EmailHint.DisplayValue;

                confirmEmail.editText.Hint = RegisterViewModel.ConfirmEmailHint.DisplayValue;

                // The identity number hint adds the "not required" text because this field is the
                // only one marked optional below.
                userId.editText.Hint = $"{RegisterViewModel.IdentityNumberHint.DisplayValue} {RegisterViewModel.NotRequired.DisplayValue}";

                firstName.editText.Hint = RegisterViewModel.FirstNameHint.DisplayValue;

                lastName.editText.Hint = RegisterViewModel.LastNameHint.DisplayValue;

                city.editText.Hint = RegisterViewModel.CityHint.DisplayValue;

                // Each field gets a validation type, an icon, the field that takes focus after it,
                // and auto-scrolling inside scrollScreen so the next field stays visible above the
                // keyboard.
                firstName.SetType(CustomValidateEditText.TypeText.Name);
                firstName.SetImage(Resource.Drawable.RegisterUserBulletIcon);
                firstName.SetNextFocus(lastName.editText);
                firstName.AutoScrollToNextElement(this, scrollScreen);

                lastName.SetType(CustomValidateEditText.TypeText.Name);
                lastName.SetImage(Resource.Drawable.RegisterUserBulletIcon);
                lastName.SetNextFocus(mobilePhone.editText);
                lastName.AutoScrollToNextElement(this, scrollScreen);

                mobilePhone.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                mobilePhone.SetImage(Resource.Drawable.PhoneInputIcon);
                mobilePhone.SetNextFocus(email.editText);
                mobilePhone.AutoScrollToNextElement(this, scrollScreen);

                email.SetType(CustomValidateEditText.TypeText.Email);
                email.SetImage(Resource.Drawable.RegisterEmailIcon);
                email.SetNextFocus(city.editText);
                email.AutoScrollToNextElement(this, scrollScreen);

                city.SetType(CustomValidateEditText.TypeText.Name);
                city.SetImage(Resource.Drawable.RegisterEmailIcon);
                city.SetNextFocus(mobilePhone.editText);
                city.AutoScrollToNextElement(this, scrollScreen);

                confirmEmail.SetType(CustomValidateEditText.TypeText.Email);
                confirmEmail.SetImage(Resource.Drawable.RegisterEmailIcon);
                confirmEmail.SetNextFocus(userId.editText);
                confirmEmail.AutoScrollToNextElement(this, scrollScreen);

                userId.SetType(CustomValidateEditText.TypeText.UserId);
                userId.SetImage(Resource.Drawable.RegisterIdCardIcon);

                // The identity number is the last field in the chain, so its next focus is the
                // Next button's container rather than another input.
                userId.AutoScrollToNextElement(this, scrollScreen);
                userId.SetNextFocus(saveNextRelative);
                // With required set to false, an empty identity number still lets Validate()
                // succeed.
                userId.required = false;

                // Pressing the keyboard's Done key on the last field runs the same handler as
                // tapping Next.
                userId.SetDoneAction(() =>
                {
                    nextButton.CallOnClick();
                });

                // Next is always enabled here, and every check happens at click time, so a tap
                // with missing input shows a failure message.
                nextButton.Enabled = true;
                nextButton.SetBackgroundResource(Resource.Drawable.GreenButton);

                // The HasOnClickListeners guards keep a handler from being attached a second time
                // when a listener is already present.
                if (!nextButton.HasOnClickListeners) nextButton.Click += NextButtonOnClick;
                if (!genderButton.HasOnClickListeners) genderButton.Click += SelectGender;
                if (!birthYearButton.HasOnClickListeners) birthYearButton.Click += SelectBirthYear;
                if (viewModel != null)
                {
                    firstName.SetValue(viewModel.User.FirstName);
                    lastName.SetValue(viewModel.User.LastName);
                    email.SetValue(viewModel.User.Email);
                    // Confirm-email gets the same stored email, so pre-filled data already passes
                    // the match check.
                    confirmEmail.SetValue(viewModel.User.Email);
                    city.SetValue(viewModel.User.City);
                    // The stored birth year and gender replace the button hints only when the
                    // helpers accept them; otherwise the hint text stays.
                    if (BirthYearHelper.IsBirthYearValid(viewModel.User.BirthDate.Year))
                    {
                        birthYearButton.Text = $"{RegisterViewModel.BirthYearHint.DisplayValue}:{viewModel.User.BirthDate.Year}";
                    }

                    if (GenderHelper.IsGenderValid(viewModel.User.Gender))
                    {
                        genderButton.Text = GenderHelper.TranslateGender(viewModel.User.Gender);

                    }

                }
            });
        }

        #endregion

        #region User Registration

        private void SelectGender(object senderObject, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                var builder = new Android.App.AlertDialog.Builder(this);
                builder.SetTitle(RegisterViewModel.ChooseGender.DisplayValue);
                builder.SetItems(GenderHelper.GenderDescriptions, GenderDialogSelected);
                builder.Show();
            });
        }

        private void SelectBirthYear(object senderObject, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                var builder = new Android.App.AlertDialog.Builder(this);
                builder.SetTitle(RegisterViewModel.BirthYearHint.DisplayValue);
                // The tapped index selects a year string from BirthYearsArray, which is parsed
                // into 1 January of that year; for example, an entry "1990" gives 1990-01-01, and
                // the button then reads "<hint>:1990".
                builder.SetItems(BirthYearHelper.BirthYearsArray, (sender, args) =>
                {
                    // ValidateBirthDate on the next line sets the background again, to gray if the
                    // helper rejects the picked year.
                    birthYearButton.SetBackgroundResource(Resource.Drawable.SendEmailBox);
                    viewModel.UserBirthYear = new DateTime(int.Parse(BirthYearHelper.BirthYearsArray[args.Which]), 1, 1);
                    birthYearButton.Text = $"{RegisterViewModel.BirthYearHint.DisplayValue}:{viewModel.UserBirthYear.Year}";
                    ValidateBirthDate(birthYearButton);
                });
                builder.Show();
            });
        }

        /// <summary>
        /// GenderDescriptions and GenderCodes are parallel arrays: the tapped index gives both the
        /// shown text and the code cast to GenderEnum.
        /// </summary>
        private void GenderDialogSelected(object sender, DialogClickEventArgs args)
        {
            SafeExecute.Action(() =>
            {
                genderButton.SetBackgroundResource(Resource.Drawable.SendEmailBox);
                genderButton.Text = GenderHelper.GenderDescriptions[args.Which];
                viewModel.UserGender = (GenderEnum)GenderHelper.GenderCodes[args.Which];
                ValidateGender(genderButton);
            });
        }

        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // Field text, the picked gender and the picked birth date are copied into
                // viewModel.User only after every check passes, so a failed attempt leaves User
                // unchanged.
                if (ValidateRegistrationInput())
                {
                    viewModel.User.CellularNumber = mobilePhone.editText.Text;
                    viewModel.User.Email = email.editText.Text;
                    viewModel.User.IdentityNumber = userId.editText.Text;
                    viewModel.User.FirstName = firstName.editText.Text;
                    viewModel.User.LastName = lastName.editText.Text;
                    viewModel.User.City = city.editText.Text;
                    viewModel.User.Gender = viewModel.UserGender;
                    viewModel.User.BirthDate = viewModel.UserBirthYear;
                    new RegisterEmailGuiService().HasMobileUserExists(viewModel);
                    return;
                }

                // When validation fails, one message is shown for the first matching cause, in
                // this order: email mismatch, gender, birth year. Any other failing field ends in
                // the generic missing-input message.
                if (!IsEmailMatchConfirmEmail)
                {
                    AlertDialog.Current.Failed(RegisterViewModel.ConfirmEmailDontMatch.DisplayValue, 1000);
                    return;
                }

                if (!GenderHelper.IsGenderValid(viewModel.UserGender))
                {
                    AlertDialog.Current.Failed(RegisterViewModel.InvalidUserGenderInput.DisplayValue, 1000);
                    return;
                }

                if (!BirthYearHelper.IsBirthYearValid(viewModel.UserBirthYear.Year))
                {
                    AlertDialog.Current.Failed(RegisterViewModel.InvalidUserBirthYearInput.DisplayValue, 1000);
                    return;
                }

                AlertDialog.Current.Failed(RegisterViewModel.MandatoryRegistrationInputIsMissing.DisplayValue, 1000);
            });
        }
        #endregion

        #region Input Validation

        private bool ValidateRegistrationInput()
        {
            // The non-short-circuit & makes every validator run even after one fails, so each
            // field and button shows its own valid or invalid state in one pass.
            return userId.Validate()
                & firstName.Validate()
                & lastName.Validate()
                & mobilePhone.Validate()
                & email.Validate()
                & confirmEmail.Validate()
                & city.Validate()
                & ValidateGender(genderButton)
                & ValidateBirthDate(birthYearButton)
                & IsEmailMatchConfirmEmail;
        }

        private bool IsEmailMatchConfirmEmail => email.editText.Text.Equals(confirmEmail.editText.Text);

        /// <summary>
        /// Checks the year held in the view model, not the button text, and colours the given
        /// button to match.
        /// </summary>
        private bool ValidateBirthDate(Button button)
        {
            var isBirthYearValid = BirthYearHelper.IsBirthYearValid(viewModel.UserBirthYear.Year);
            SetButtonValidity(button, isBirthYearValid);

            return isBirthYearValid;
        }

        private bool ValidateGender(Button button)
        {
            var isGenderValid = GenderHelper.IsGenderValid(viewModel.UserGender);
            SetButtonValidity(button, isGenderValid);

            return isGenderValid;
        }

        /// <summary>
        /// The SendEmailBox background marks a valid pick and gray_ROUND marks an invalid one.
        /// </summary>
        private static void SetButtonValidity(Button button, bool isValid)
        {
            if (isValid)
            {
                button.SetBackgroundResource(Resource.Drawable.SendEmailBox);
            }
            else
            {
                button.SetBackgroundResource(Resource.Drawable.gray_ROUND);
            }
        }

        #endregion

    }
}
