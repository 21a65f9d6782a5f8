/*
 * Drives the last registration step, where the user sets and confirms a pincode, accepts the
 * regulations and opts into device, biometric and proximity notifications before the account is
 * registered. OnCreate finds the views, then loads the RegisterViewModel passed in the Intent,
 * fills every label from static display values and wires the click handlers. The checkbox handlers
 * write straight into viewModel.User as the user toggles them. FinishButtonOnClick checks the
 * entries, copies the remaining choices into the same User object and hands the view model to
 * RegisterRegulationGuiService. The regulation text link opens RegulationActivity with the same
 * view model.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.AlertDialog;
using Android.Content;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.IO;


namespace ValreZo.LogIn
{
    /// <summary>
    /// Portrait only; AdjustResize shrinks the window when the keyboard opens, which triggers the
    /// layout listener set up in OnCreate.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class RegisterRegulationsActivity : MainNavigationActivity
    {
        private CustomValidateEditText password;
        private TextView regulationTextButton;
        private Button finishButton;
        private TextView textApprovalConditions;
        private CheckBox regulationCheckBox;
        public RegisterViewModel viewModel;
        private RegisterRegulationGuiService guiService;
        private TextView textApprovalMessage;
        private CheckBox switcherApprovalMessage;
        private TextView titleApproval;
        private TextView detailsApproval;
        private ScrollView scrollScreen;
        private TextView confirmPasswordText;
        private CustomValidateEditText confirmPassword;
        private CheckBox biometricConfirmCheckBox;
        private TextView biometricConfirmText;
        private TextView textProximityApprove;
        private CheckBox checkBoxProximityApprove;
        /// <summary>
        /// Views are looked up before the view model is loaded, so the view model, and the
        /// biometric support check it awaits, are handled inside the guarded block.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate (bundle);
            // The right-to-left layout must declare the same view ids, because every FindViewById
            // below is shared by both layouts.
            if (AppShell.RTLDirection)
            {
                SetContentView (Resource.Layout.RegistrationRegulationsRTL);
            }
            else
            {
                SetContentView (Resource.Layout.RegistrationRegulations);
            }
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
            confirmPasswordText = FindViewById<TextView>(Resource.Id.km_sign_up_confirm_password_label);
            confirmPassword=FindViewById<CustomValidateEditText>(Resource.Id.km_sign_up_confirm_password);
            titleApproval = FindViewById<TextView>(Resource.Id.title_approval);
            detailsApproval = FindViewById<TextView>(Resource.Id.details_approval);
            textApprovalMessage = FindViewById<TextView>(Resource.Id.text_approval_message);
            switcherApprovalMessage = FindViewById<CheckBox> (Resource.Id.approval_message_switcher);
            password=FindViewById<CustomValidateEditText>(Resource.Id.km_sign_up_pincode);
            biometricConfirmCheckBox = FindViewById<CheckBox>(Resource.Id.biometric_checkbox_personalAuthenticator);
            biometricConfirmText = FindViewById<TextView>(Resource.Id.biometric_text_personalAuthenticator);
            regulationTextButton=FindViewById<TextView> (Resource.Id.regulationTextButton);
            finishButton=FindViewById<Button>(Resource.Id.medusaModify_Ok_btn);
            textApprovalConditions=FindViewById<TextView> (Resource.Id.text_approval_conditions);
            regulationCheckBox=FindViewById<CheckBox> (Resource.Id.regulation_checkBox);
            textProximityApprove = FindViewById<TextView>(Resource.Id.text_approval_proximity_message);
            checkBoxProximityApprove = FindViewById<CheckBox> (Resource.Id.proximity_message_checkbox);
            Jalnerio.aNative.Core.Global.SafeExecute.Action(async () =>
            {
                SetNavigationBarTitle(RegisterViewModel.RegisterTitle.DisplayValue);
                 password.RequestFocus();
                password.SetType(CustomValidateEditText.TypeText.Password);
                // The keyboard's next action moves from the pincode to its confirmation, and the
                // confirmation's next goes to the finish button.
                password.SetNextFocus(confirmPassword.editText);
                password.AutoScrollToNextElement(this, scrollScreen);
                confirmPassword.SetType(CustomValidateEditText.TypeText.Password);
                confirmPassword.SetNextFocus(finishButton);
                confirmPassword.AutoScrollToNextElement(this, scrollScreen);
                // Both pincode fields get the same length limit of 4.
                password.maxLenght = 4;
                confirmPassword.maxLenght = 4;
                // Pressing done on the keyboard in the confirmation field runs the same handler as
                // tapping the finish button.
                confirmPassword.SetDoneAction(()=>finishButton.CallOnClick());
                // On every layout pass, including each keyboard resize, the view scrolls so the
                // approval message's bottom meets the scroll view's bottom; for example, Bottom
                // 1500 and Height 900 scroll to 600.
                scrollScreen.ViewTreeObserver.GlobalLayout += (sender, e) =>
                {
                    scrollScreen.ScrollTo(0, textApprovalMessage.Bottom - scrollScreen.Height);
                };
                viewModel = (RegisterViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                titleApproval.Text = RegisterViewModel.TitleRegulationApproval.DisplayValue;
                confirmPasswordText.Text = RegisterViewModel.WritePasswordAgain.DisplayValue;
                detailsApproval.Text = RegisterViewModel.DetailsApproval.DisplayValue;
                textApprovalMessage.Text = RegisterViewModel.textApprovalMessage.DisplayValue;
                biometricConfirmText.Text = RegisterViewModel.EnableIdentificationFingerprints.DisplayValue;
                biometricConfirmText.Text = RegisterViewModel.EnableIdentificationFingerprints.DisplayValue;
                textApprovalConditions.Text=RegisterViewModel.textApproval.DisplayValue;
                regulationTextButton.Text= RegisterViewModel.RegulationButton.DisplayValue;
                finishButton.Text=RegisterViewModel.RegisterFinish.DisplayValue;
                textProximityApprove.Text = RegisterViewModel.EnableProximityNotifications.DisplayValue;
                finishButton.Enabled = true;
                finishButton.SetBackgroundResource(Resource.Drawable.blue_button_shape);
                // The regulation checkbox starts from the approval already stored on the view
                // model, so returning to this screen keeps the earlier choice.
                regulationCheckBox.Checked = viewModel.isRegulationAproval;
                // The biometric row is shown only when the device reports biometric support; its
                // click handler below is attached either way.
                if (await BiometricManager.Current.BiometricSupported()){
                    biometricConfirmCheckBox.Visibility = ViewStates.Visible;
                    biometricConfirmText.Visibility = ViewStates.Visible;
                }               
                       biometricConfirmCheckBox.Click += (e, i) => SetBiometric(biometricConfirmCheckBox.Checked);
                       checkBoxProximityApprove.Click += (e, i) => SetHasProximityMessageAgreement(checkBoxProximityApprove.Checked);

                // Handlers are attached only when the view has none yet, so one tap never runs the
                // handler twice.
                if (!regulationTextButton.HasOnClickListeners)
                {
                    regulationTextButton.Click += RegulationTextOnClick;
                }
                if (!finishButton.HasOnClickListeners)
                {
                    finishButton.Click+=FinishButtonOnClick;
                }
            });
        }

        /// <summary>
        /// Runs after the click has already flipped the checkbox. If the user turns it on while no
        /// biometric data is enrolled, the flip is undone, User.BiometricConfirmed stays unchanged,
        /// and an alert offers to open the system security settings. Otherwise the new state is
        /// stored on the user.
        /// </summary>
        private async void SetBiometric(bool check)
        {
            if (check && !await BiometricManager.Current.BiometricDataExists())
            {
                // Reverts the click's own toggle, so the box shows unchecked again.
                biometricConfirmCheckBox.Checked = !biometricConfirmCheckBox.Checked;
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowAlert("", RegisterViewModel.NavigateToSettingsFingerPrint.DisplayValue, RegisterViewModel.MoveToSecureSettings.DisplayValue,
                                              RegisterViewModel.Cancel.DisplayValue, () => StartActivityForResult(new Intent(Android.Provider.Settings.ActionSecuritySettings), 0));
            } else
            {
                viewModel.User.BiometricConfirmed = check;
            }
        }

        /// <summary>
        /// Stores the proximity choice on the user. Re-setting the checkbox to the value it already
        /// reports changes nothing on screen.
        /// </summary>
        private void SetHasProximityMessageAgreement(bool check)
        {
            checkBoxProximityApprove.Checked = check;
            viewModel.User.IsProximityNotificationEnabled = check;
        }

        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.slide_from_right_exit);
        }
                
        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.slide_from_right_enter, Resource.Animation.slide_from_right_exit);
        }
      
        /// <summary>
        /// Checks run in order and stop at the first failure: both pincode fields must pass
        /// validation, the two entries must match, and the regulations must be accepted. Only then
        /// are the choices copied into viewModel.User and registration started.
        /// </summary>
        private void FinishButtonOnClick(object sender, EventArgs eventArgs)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                // The single ampersand evaluates both Validate calls, so both fields run their
                // validation even when the first one fails.
                if (password.Validate() & confirmPassword.Validate())
                {
                    if(!password.editText.Text.Equals(confirmPassword.editText.Text)) {
                        Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.Failed(RegisterViewModel.ConfirmPincodeDontMatch.DisplayValue,1000);
                        return;
                    }
                if (!regulationCheckBox.Checked)
                {
                    // The prompt for accepting the terms comes from the club details view model's
                    // display values.
                    Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(BrideRia.Common.ViewModels.Clubs.AddClubDetailsViewModel.ApprovalTerms.DisplayValue, true, 1000);
                    return;
                }
                viewModel.User.IsDeviceNotificationEnabled = switcherApprovalMessage.Checked;
                viewModel.User.HasUserAgreement = regulationCheckBox.Checked;
                    viewModel.User.Pincode = password.editText.Text;
                    // The two entries were just found equal, so the confirmation is filled from
                    // the first field.
                    viewModel.User.ConfirmPincode = password.editText.Text;
                    RegisterRegulationGuiService register = new RegisterRegulationGuiService();
                    register.Register(viewModel);
                }
            });
        }
        /// <summary>
        /// Opens the regulation document screen and passes it this screen's view model.
        /// </summary>
        private void RegulationTextOnClick(object sender, EventArgs eventArgs)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                AppShell.Navigate(new RegulationGuiService { ViewModel = viewModel }, typeof(RegulationActivity).ToString());
            });
        }

    }
}
