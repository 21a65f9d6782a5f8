/*
 * Runs the registration step that collects a four-character pincode and its confirmation for the
 * user held in RegisterViewModel. Text changes keep Next disabled and gray until both fields hold
 * exactly four characters. When the two match, Next stores them on viewModel.User and navigates to
 * the secret-question screen with the same view model; otherwise it shows a failure alert. Return
 * goes back, and the overrides set slide-in and slide-out transitions.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using ValreZo.Main;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Android.Graphics;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;

namespace ValreZo.LogIn
{
    /// <summary>
    /// The soft keyboard opens with the screen, and password takes focus at the end of setup.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysVisible | SoftInput.AdjustResize)]
    public class RegisterPasswordActivity : MainNavigationActivity
    {
        #region Fields

        private EditText password, confirmPassword;
        public RegisterViewModel viewModel;
        private Button nextButton, returnButton;

        #endregion

        #region Life Cycle

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_register_password);
            }
            else
            {
                SetContentView(Resource.Layout.activity_register_password_ltr);
            }

            SafeExecute.Action(() =>
            {
                SetNavigationBarTitle(RegisterViewModel.PasswordTitle.DisplayValue, false);
                viewModel = (RegisterViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, Intent);
                password = FindViewById<EditText>(Resource.Id.password_edittext);
                confirmPassword = FindViewById<EditText>(Resource.Id.confirm_password_edittext);
                nextButton = FindViewById<Button>(Resource.Id.next_button);
                returnButton = FindViewById<Button>(Resource.Id.Back_button);

                // When no view model comes back, none of the labels, listeners or keyboard
                // handling are set up.
                if (viewModel != null)
                {
                    returnButton.SetBackgroundColor(Color.ParseColor("#92D050"));
                    returnButton.Text = RegisterViewModel.Return.DisplayValue;
                    nextButton.Text = RegisterViewModel.Next.DisplayValue;
                    password.Hint = RegisterViewModel.EnterPincode.DisplayValue;
                    confirmPassword.Hint = RegisterViewModel.EnterConfirmPincode.DisplayValue;
                    // Next starts disabled and gray, and CheckNextEnable then re-checks any text
                    // already in the fields.
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                    CheckNextEnable();
                    // Every edit to either field re-runs CheckNextEnable, so Next follows the
                    // current lengths.
                    if (!password.HasOnClickListeners) password.AfterTextChanged += (e, i) => CheckNextEnable();
                    if (!password.HasOnClickListeners) password.AfterTextChanged += (e, i) => CheckNextEnable();
                    if (!confirmPassword.HasOnClickListeners) confirmPassword.AfterTextChanged += (e, i) => CheckNextEnable();
                    if (!nextButton.HasOnClickListeners) nextButton.Click += NextButtonOnClick;
                    if (!returnButton.HasOnClickListeners) returnButton.Click += ReturnButtonOnClick;
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                    confirmPassword.SetImeActionLabel(confirmPassword.Text, ImeAction.Done);
                    // The Enter key and the IME Done action both trigger Next, but only while it
                    // is enabled; the early return after Enter keeps one key press from clicking
                    // twice.
                    confirmPassword.EditorAction += (sender, args) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            if (args.Event != null && args.Event.KeyCode == Android.Views.Keycode.Enter)
                            {
                                if (nextButton.Enabled) { nextButton.CallOnClick(); return; }

                            }

                            if (args.ActionId == Android.Views.InputMethods.ImeAction.Done)
                            {
                                if (nextButton.Enabled)
                                {
                                    nextButton.CallOnClick();
                                }
                            }
                        });
                    };
                    password.RequestFocus();
                }

            });
        }

        /// <summary>
        /// Only lengths are compared here, and matching is left to Next. For example, lengths 4 and
        /// 4 enable Next with the green background, while lengths 4 and 3 disable it and turn it
        /// gray.
        /// </summary>
        private void CheckNextEnable()
        {
            if (password.Text.Length == 4 && confirmPassword.Text.Length == 4)
            {
                nextButton.Enabled = true;
                nextButton.SetBackgroundResource(Resource.Drawable.GreenButton);
            }
            else
            {
                nextButton.Enabled = false;
                nextButton.SetBackgroundColor(Color.Gray);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The outgoing screen slides down with no entry animation for the screen underneath.
        /// </summary>
        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.move_to_downside);
        }

        /// <summary>
        /// The screen enters sliding from the top, and the previous screen uses the slide-down
        /// exit.
        /// </summary>
        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.move_from_upside, Resource.Animation.move_to_downside);
        }

        #endregion

        #region Navigation

        private void ReturnButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() => {
                AppShell.Back(this);
            });
        }
        #endregion

        #region Pin Code Input Validation

        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // string.Equals makes an ordinal comparison; on a match both values are stored and
                // the next screen receives a new RegisterSecretQuestionGuiService holding the same
                // view model. The target activity is named by its type's full name string.
                if (password.Text.Equals(confirmPassword.Text))
                {
                    viewModel.User.Pincode = password.Text;
                    viewModel.User.ConfirmPincode = confirmPassword.Text;
                    AppShell.Navigate(new RegisterSecretQuestionGuiService() { ViewModel = viewModel }, typeof(RegisterSecretQuestionActivity).ToString());
                    return;
                }
                {
                    // On a mismatch the alert is shown and the user stays here with both fields
                    // unchanged.
                    AlertDialog.Current.Failed(RegisterViewModel.ConfirmPincodeDontMatch.DisplayValue, 2000);
                    return;
                }
            });
        }

        #endregion
    }
}
