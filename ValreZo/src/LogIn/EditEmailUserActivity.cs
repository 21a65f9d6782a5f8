/*
 * Shows a portrait screen that edits the signed-in user's profile: name, phone, email, city,
 * gender, birth year and a biometric opt-in. OnCreate fills the fields from viewModel.User, then
 * wires the pickers, checkbox and buttons. Pickers write their choice into viewModel.UserGender
 * and viewModel.UserBirthYear. On save, only the values that differ from viewModel.User are copied
 * into viewModel.EditUser. A phone or email change first asks for confirmation and then goes
 * through ContinueEditUser, which sends to a different service call than a plain save.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.Services.LogIn;
using Jalnerio.aNative.Core.Global;
using Android.Graphics;

namespace ValreZo.LogIn
{
    /// <summary>
    /// AdjustResize shrinks the window when the soft keyboard opens so the ScrollView can still
    /// reach lower fields, and StateAlwaysVisible opens the keyboard when the screen is shown.
    /// </summary>
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateAlwaysVisible)]
    public class EditEmailUserActivity : Main.MainNavigationActivity
    {
        private Button birthYearButton;
        private Button genderButton;
        private Button finishButton;
        private Button abortChangesButton;
        private CustomValidateEditText firstName;
        private CustomValidateEditText lastName;
        private CustomValidateEditText mobilePhone;
        private CustomValidateEditText email;
        private CustomValidateEditText userId;
        private CustomValidateEditText city;
        /// <summary>
        /// Holds both the stored user (User) and the pending changes (EditUser); every Changed
        /// property compares against User.
        /// </summary>
        public EditUserDetailsViewModel viewModel;
        public ScrollView scrollScreen;
        private CheckBox biometricConfirmCheckBox;
        private TextView biometricConfirmText;
        private TextView privacyPolicy;
        private TextView removeMeFromPointAppLink;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The right-to-left flag picks a mirrored layout, and both layouts must define every
            // id looked up below or FindViewById returns null.
            if(AppShell.RTLDirection)
                SetContentView(Resource.Layout.register_layout_rtl);
            else
                SetContentView(Resource.Layout.register_layout);

            finishButton = FindViewById<Button>(Resource.Id.btn_next_step);

            abortChangesButton = FindViewById<Button>(Resource.Id.abortChangesButton);

            removeMeFromPointAppLink = FindViewById<TextView>(Resource.Id.remove_me_from_point_app);

            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);

            biometricConfirmCheckBox = FindViewById<CheckBox>(Resource.Id.chb_biometric_confirm);

            biometricConfirmText = FindViewById<TextView>(Resource.Id.chb_biometric_confirm_text);

            firstName = FindViewById<CustomValidateEditText>(Resource.Id.tf_first_name);

            lastName = FindViewById<CustomValidateEditText>(Resource.Id.tf_last_name);

            mobilePhone = FindViewById<CustomValidateEditText>(Resource.Id.tf_mobile_phone);

            email = FindViewById<CustomValidateEditText>(Resource.Id.tf_email);

            userId = FindViewById<CustomValidateEditText>(Resource.Id.tf_user_id);

            city = FindViewById<CustomValidateEditText>(Resource.Id.edit_city);

            birthYearButton = FindViewById<Button>(Resource.Id.birthYearButton);

            genderButton = FindViewById<Button>(Resource.Id.btn_gender);

            privacyPolicy = FindViewById<TextView>(Resource.Id.privacyPolicy);

            // The lambda is async, so everything after the BiometricSupported await, including all
            // click handlers and the seeding of UserBirthYear and UserGender, runs only once that
            // check completes.
            SafeExecute.Action(async () =>
            {
                SetNavigationBarTitle(EditUserDetailsViewModel.EditEmailTitle.DisplayValue);

                SetStartBarButton(BACK_IMAGE, null);

                // If no view model is loaded the setup stops here, leaving the form empty and no
                // buttons wired.
                viewModel = (EditUserDetailsViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, Intent);

                if (viewModel == null)
                    return;

                // The identity number is shown read-only; it is disabled on both the wrapper and
                // its inner edit text, marked not required, and never validated on save.
                userId.Enabled = false;

                biometricConfirmCheckBox.Checked = AppCache.CurrentMobileUser.BiometricConfirmed;

                firstName.editText.Hint = RegisterViewModel.FirstNameHint.DisplayValue;

                lastName.editText.Hint = RegisterViewModel.LastNameHint.DisplayValue;

                mobilePhone.editText.Hint = RegisterViewModel.MobilePhoneNumberHint.DisplayValue;

                email.editText.Hint = RegisterViewModel.EmailHint.DisplayValue;

                userId.editText.Hint = string.Format("{0} {1}", RegisterViewModel.IdentityNumberHint.DisplayValue, RegisterViewModel.NotRequired.DisplayValue);

                city.editText.Hint = RegisterViewModel.CityHint.DisplayValue;

                privacyPolicy.Text = RegisterViewModel.PrivacyPolicy.DisplayValue;

                firstName.SetType(CustomValidateEditText.TypeText.Name);

                firstName.SetImage(Resource.Drawable.user_no_header);

                // SetNextFocus chains the keyboard's next action through first name, last name,
                // phone and email.
                firstName.SetNextFocus(lastName.editText);

                firstName.AutoScrollToNextElement(this, scrollScreen);

                firstName.RequestFocus();

                lastName.SetType(CustomValidateEditText.TypeText.Name);

                lastName.SetImage(Resource.Drawable.user_no_header);

                lastName.SetNextFocus(mobilePhone.editText);

                lastName.AutoScrollToNextElement(this, scrollScreen);

                mobilePhone.SetType(CustomValidateEditText.TypeText.PhoneNumber);

                mobilePhone.SetImage(Resource.Drawable.user_no_header);

                mobilePhone.SetNextFocus(email.editText);

                mobilePhone.AutoScrollToNextElement(this, scrollScreen);

                email.SetType(CustomValidateEditText.TypeText.Email);

                email.SetImage(Resource.Drawable.user_no_header);

                email.AutoScrollToNextElement(this, scrollScreen);

                // The email keyboard's done action clicks save, with a second delegate that
                // reports whether the save button is enabled.
                email.SetDoneAction(
                    () => { finishButton.CallOnClick(); },
                    () => { return finishButton.Enabled; });

                city.SetType(CustomValidateEditText.TypeText.Name);

                city.SetImage(Resource.Drawable.city);

                // City passes focus to the save button, and SetMaxLenght caps its text at 40
                // characters.
                city.SetNextFocus(finishButton);

                city.SetMaxLenght(40);

                city.AutoScrollToNextElement(this, scrollScreen);

                userId.SetType(CustomValidateEditText.TypeText.UserId);

                userId.SetImage(Resource.Drawable.user_id);

                userId.required = false;

                userId.editText.Enabled = false;

                finishButton.Text = EditUserDetailsViewModel.SaveChanges.DisplayValue;

                abortChangesButton.Text = EditUserDetailsViewModel.AbortChanges.DisplayValue;

                firstName.editText.Text = viewModel.User.FirstName;

                lastName.editText.Text = viewModel.User.LastName;

                mobilePhone.editText.Text = viewModel.User.CellularNumber;

                email.editText.Text = viewModel.User.Email;

                biometricConfirmText.Text = RegisterViewModel.EnableIdentificationFingerprints.DisplayValue;

                city.editText.Text = viewModel.User.City;

                // The button shows only the year; for a stored birth date of 1990-05-12 it reads
                // the hint, a colon, then 1990.
                birthYearButton.Text = string.Format("{0}:{1}", RegisterViewModel.BirthYearHint.DisplayValue, viewModel.User.BirthDate.Year);

                userId.editText.Text = viewModel.User.IdentityNumber;

                // A gender the helper does not accept leaves the button showing the choose-gender
                // prompt instead of a translated value.
                genderButton.Text = GenderHelper.IsGenderValid(viewModel.User.Gender) ? GenderHelper.TranslateGender(viewModel.User.Gender) : RegisterViewModel.ChooseGender.DisplayValue;

                removeMeFromPointAppLink.Text = EditUserDetailsViewModel.RemoveMeFromPointApp.DisplayValue;

                // OR-ing in UnderlineText adds underlining while keeping any paint flags already
                // set.
                removeMeFromPointAppLink.PaintFlags = (removeMeFromPointAppLink.PaintFlags | PaintFlags.UnderlineText);

                // Save starts enabled because the fields are prefilled from the stored user.
                finishButton.Enabled = true;

                finishButton.SetBackgroundResource(Resource.Drawable.redButton);

                abortChangesButton.Enabled = true;

                // The checkbox and its label are made visible only when the device reports
                // biometric support; otherwise they keep the layout's visibility.
                if (await BiometricManager.Current.BiometricSupported())
                {
                    biometricConfirmCheckBox.Visibility = (ViewStates.Visible);
                    biometricConfirmText.Visibility = ViewStates.Visible;
                }

                biometricConfirmCheckBox.Click += (e, i) =>
                {
                    SetBiometric(biometricConfirmCheckBox.Checked);
                };

                // Tapping the label toggles the checkbox by hand, then takes the same path as
                // tapping the box itself.
                biometricConfirmText.Click += (e, i) =>
                {
                    biometricConfirmCheckBox.Checked = !biometricConfirmCheckBox.Checked;
                    SetBiometric(biometricConfirmCheckBox.Checked);
                };

                // Each handler is attached only if the view has no click listener yet.
                if (!finishButton.HasOnClickListeners)
                    finishButton.Click += FinishButtonOnClick;

                if (!abortChangesButton.HasOnClickListeners)
                    abortChangesButton.Click += AbortChangesButton_Click;

                if (!removeMeFromPointAppLink.HasOnClickListeners)
                    removeMeFromPointAppLink.Click += ConfirmRemoveMeFromPointApp;

                if (!genderButton.HasOnClickListeners)
                    genderButton.Click += SelectGender;

                if (!birthYearButton.HasOnClickListeners)
                    birthYearButton.Click += SelectBirthYear;

                // Seeding these with the stored values makes UserBirthYearChanged and
                // UserGenderChanged false until the user picks something; unseeded, a default
                // DateTime would compare year 1 against the stored year and always count as
                // changed.
                viewModel.UserBirthYear = viewModel.User.BirthDate;

                viewModel.UserGender = viewModel.User.Gender;

            });
        }

        /// <summary>
        /// Turning the option on when the device has no enrolled biometric data flips the checkbox
        /// back and offers to open the security settings; turning it off, or on with data present,
        /// records the choice in EditUser.
        /// </summary>
        private async void SetBiometric(bool check)
        {
            if (check && !await BiometricManager.Current.BiometricDataExists())
            {
                biometricConfirmCheckBox.Checked = !biometricConfirmCheckBox.Checked;

                AlertDialog.Current.ShowAlert(
                "",
                RegisterViewModel.NavigateToSettingsFingerPrint.DisplayValue,
                    RegisterViewModel.MoveToSecureSettings.DisplayValue,
                    RegisterViewModel.Cancel.DisplayValue,
                    () => StartActivityForResult(new Intent(Android.Provider.Settings.ActionSecuritySettings), 0));
            }
            else
                viewModel.EditUser.BiometricConfirmed = check;
        }

        /// <summary>
        /// Opens a list dialog of gender descriptions; the chosen index is used for both the label
        /// and the code.
        /// </summary>
        void SelectGender(object senderObject, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle(RegisterViewModel.ChooseGender.DisplayValue);

                alert.SetItems(GenderHelper.GenderDescriptions, (object sender, DialogClickEventArgs args) =>
                {
                    genderButton.SetBackgroundResource(Resource.Drawable.gray_text_field_background);
                    genderButton.Text = GenderHelper.GenderDescriptions[args.Which];
                    // GenderDescriptions and GenderCodes are read with the same index, so the two
                    // arrays must stay in the same order and length.
                    viewModel.UserGender = (Jalnerio.Infrastructure.ServiceInterface.UserManagement.GenderEnum)GenderHelper.GenderCodes[args.Which];
                });

                alert.Show();
            });
        }

        /// <summary>
        /// Opens a list dialog of years; the chosen entry becomes the new birth year shown on the
        /// button.
        /// </summary>
        void SelectBirthYear(object senderObject, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle(RegisterViewModel.BirthYearHint.DisplayValue);

                alert.SetItems(BirthYearHelper.BirthYearsArray, (object sender, DialogClickEventArgs args) =>
                {
                    birthYearButton.SetBackgroundResource(Resource.Drawable.gray_text_field_background);

                    // The chosen year string becomes January 1 of that year, so "1985" gives
                    // 1985-01-01; because only the year is compared later, a stored 1985-07-03
                    // still counts as unchanged.
                    viewModel.UserBirthYear = new DateTime(Int32.Parse(BirthYearHelper.BirthYearsArray[args.Which]), 1, 1);
                    birthYearButton.Text = string.Format("{0}:{1}", RegisterViewModel.BirthYearHint.DisplayValue, viewModel.UserBirthYear.Year);
                });

                alert.Show();
            });
        }

        protected override void BackAnimation()
        {
            // No enter animation (0) for the screen being revealed; this screen slides out to the
            // right.
            OverridePendingTransition(0, Resource.Animation.slide_out_right);
        }

        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_right);
        }

        /// <summary>
        /// Saves the edited details only if every field that is checked passes validation.
        /// </summary>
        private void FinishButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // Non-short-circuit & runs every Validate() so each field shows its own error.
                if (firstName.Validate() & lastName.Validate() & mobilePhone.Validate() & email.Validate() & city.Validate())
                {
                    // Exact string comparison means any difference in phone or email, even case or
                    // a trailing space, triggers the confirmation dialog, and ContinueEditUser
                    // runs only if the user accepts it.
                    if (!viewModel.User.CellularNumber.Equals(mobilePhone.editText.Text) || !viewModel.User.Email.Equals(email.editText.Text))
                    {
                        AlertDialog.Current.ShowAlert("", EditUserDetailsViewModel.ChangeEmailOrCellularNumberAlertMessage.DisplayValue,
                            EditUserDetailsViewModel.ChangeEmailOrCellularNumberDoneTitle.DisplayValue,
                            EditUserDetailsViewModel.ChangeEmailOrCellularNumberCancelTitle.DisplayValue,
                            () => { ContinueEditUser(); });
                    }
                    else
                    {
                        // Only fields that differ from the stored user are copied into EditUser,
                        // so unchanged values are left as EditUser already holds them.
                        if (FirstNameChanged)
                        {
                            viewModel.EditUser.FirstName = firstName.editText.Text;
                        }

                        if (LastNameChanged)
                        {
                            viewModel.EditUser.LastName = lastName.editText.Text;
                        }

                        if (CityChanged)
                        {
                            viewModel.EditUser.City = city.editText.Text;
                        }

                        if (UserGenderChanged)
                        {
                            viewModel.EditUser.Gender = viewModel.UserGender;
                        }

                        if (UserBirthYearChanged)
                        {
                            viewModel.EditUser.BirthDate = viewModel.UserBirthYear;
                        }

                        // This branch runs only when phone and email are unchanged, and saves
                        // through EditUserDetails.
                        new EditUserDetailsGuiService().EditUserDetails(viewModel);
                    }
                }
            });
        }

        /// <summary>
        /// Runs after the user confirms a phone or email change and builds EditUser the same way as
        /// a plain save. It then calls HasMobileUserDetailsExists instead of EditUserDetails.
        /// </summary>
        private void ContinueEditUser()
        {
            SafeExecute.Action(() =>
            {
                // An unchanged phone is sent as the EMPTY constant rather than the current number;
                // email is handled the same way below.
                if (!viewModel.User.CellularNumber.Equals(mobilePhone.editText.Text))
                {
                    viewModel.EditUser.CellularNumber = mobilePhone.editText.Text;
                }
                else
                {
                    viewModel.EditUser.CellularNumber = EditUserDetailsGuiService.EMPTY;
                }

                if (!viewModel.User.Email.Equals(email.editText.Text))
                {
                    viewModel.EditUser.Email = email.editText.Text;
                }
                else
                {
                    viewModel.EditUser.Email = EditUserDetailsGuiService.EMPTY;
                }

                // The remaining field copies match FinishButtonOnClick and must be kept in step
                // with it.
                if (FirstNameChanged)
                {
                    viewModel.EditUser.FirstName = firstName.editText.Text;
                }

                if (LastNameChanged)
                {
                    viewModel.EditUser.LastName = lastName.editText.Text;
                }

                if (CityChanged)
                {
                    viewModel.EditUser.City = city.editText.Text;
                }

                if (UserGenderChanged)
                {
                    viewModel.EditUser.Gender = viewModel.UserGender;
                }

                if (UserBirthYearChanged)
                {
                    viewModel.EditUser.BirthDate = viewModel.UserBirthYear;
                }

                new EditUserDetailsGuiService().HasMobileUserDetailsExists(viewModel);
            });
        }

        /// <summary>
        /// Leaves the screen without writing anything to EditUser.
        /// </summary>
        private void AbortChangesButton_Click(object sender, EventArgs e)
        {
            SafeExecute.Action(() =>
            {
                AppShell.Back(this);
            });
        }

        /// <summary>
        /// Delegates the removal confirmation entirely to the service.
        /// </summary>
        private void ConfirmRemoveMeFromPointApp(object sender, EventArgs e)
        {
            SafeExecute.Action(() =>
            {
                new EditUserDetailsGuiService().ConfirmRemoveMeFromPointApp();
            });
        }

        /// <summary>
        /// Each Changed property compares the on-screen or picked value with viewModel.User using
        /// exact equality, so "abc " against a stored "abc" counts as changed.
        /// </summary>
        bool LastNameChanged
        {
            get
            {
                return !lastName.editText.Text.Equals(viewModel.User.LastName);
            }
        }

        bool FirstNameChanged
        {
            get
            {
                return !firstName.editText.Text.Equals(viewModel.User.FirstName);
            }
        }

        /// <summary>
        /// Compares years only, matching the year-only picker.
        /// </summary>
        bool UserBirthYearChanged
        {
            get
            {
                return !viewModel.UserBirthYear.Year.Equals(viewModel.User.BirthDate.Year);
            }
        }

        /// <summary>
        /// Compares the picked enum value with the stored one; it stays false until SelectGender
        /// assigns a different code.
        /// </summary>
        bool UserGenderChanged
        {
            get
            {
                return !viewModel.UserGender.Equals(viewModel.User.Gender);
            }

        }

        /// <summary>
        /// The city comparison feeds both save paths, like the name comparisons.
        /// </summary>
        bool CityChanged
        {
            get
            {
                return !city.editText.Text.Equals(viewModel.User.City);
            }
        }
    }
}
