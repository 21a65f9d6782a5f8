/*
 * Shows the screen where the user answers a security question to restore a password. OnCreate
 * picks the right-to-left or left-to-right layout, loads the view model from the Intent and fills
 * the labels. It keeps the restore button disabled and gray until the answer field holds text. The
 * Enter key, the IME Done action or a tap on the button ends in RestorePasswordOnClick, which
 * copies the answer into the view model and passes it to
 * RestoreQuestionGuiService.RestorePassword.
 */
using Android.Util;
using BrideRia.Common.ViewModels.Restore;
using Android.OS;
using Android.Widget;
using System;
using Android.Views;
using Java.Lang;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Android.Graphics;
using ValreZo.Main;
using Android.Content;
using Android.App;
using BrideRia.Common;
using BrideRia.Common.Services.Restore;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;
using String = System.String;

namespace ValreZo.Restore
{
    /// <summary>
    /// Locks the screen to portrait, shows the soft keyboard on entry and resizes the window around
    /// it.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysVisible | SoftInput.AdjustResize)]

    public class ForgetPasswordActivity : Main.MainNavigationActivity
    {
        private Button restorePassword;
        private EditText validationAnswer;
        private TextView validationQuestion;

        public RestorePasswordViewModel viewModel;
        private RestoreQuestionGuiService guiService;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both layouts must define the ids looked up below, since only one of them is
            // inflated.
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_forgetpassword);
            }
            else
            {
                SetContentView(Resource.Layout.activity_forgetpassword_ltr);
            }
            SafeExecute.Action(() =>
            {
                viewModel = (RestorePasswordViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                guiService = new RestoreQuestionGuiService();

                validationAnswer = FindViewById<EditText>(Resource.Id.validation_answer);
                restorePassword = FindViewById<Button>(Resource.Id.restore_password);
                validationQuestion = FindViewById<TextView>(Resource.Id.validation_question);

                // With a null view model no labels are set and no handlers are attached, so the
                // button stays inert.
                if (viewModel != null)
                {
                    SetNavigationBarTitle(RestorePasswordViewModel.RestoreTitle.DisplayValue, false);

                    restorePassword.Text = RestorePasswordViewModel.RestoreHint.DisplayValue;
                    validationAnswer.Hint = RestorePasswordViewModel.ValidationAnswerHint.DisplayValue;
                    validationQuestion.Text = viewModel.ValidationQuestion;

                    // Starts disabled because the answer field is empty;
                    // ValidationAnswerOnTextChanged turns it on once text exists.
                    restorePassword.Enabled = false;
                    restorePassword.SetBackgroundColor(Color.Gray);

                    validationAnswer.TextChanged += ValidationAnswerOnTextChanged;

                    // Hides the hint on the first tap into an empty field; nothing here brings the
                    // hint color back.
                    validationAnswer.Click += (e, i) =>
                    {
                        if (validationAnswer.Length() == 0)
                        {
                            validationAnswer.SetHintTextColor(Color.Transparent);
                        }
                    };

                    // The guard stops a second Click handler being attached to the same button.
                    if (!restorePassword.HasOnClickListeners)
                    {
                        restorePassword.Click += RestorePasswordOnClick;
                    }

                    validationAnswer.SetImeActionLabel(validationAnswer.Text, ImeAction.Done);

                    validationAnswer.EditorAction += ((sender, args) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            // A key event carrying Enter and a Done action are both handled. The
                            // return keeps one editor event from clicking twice, and the Enabled
                            // checks stop an empty answer from being submitted.
                            if (args.Event != null && args.Event.KeyCode == Keycode.Enter && restorePassword.Enabled)
                            {
                                restorePassword.CallOnClick();
                                return;
                            }

                            if (args.ActionId == ImeAction.Done && restorePassword.Enabled)
                            {
                                restorePassword.CallOnClick();
                            }

                        });
                    });
                }
            });
        }

        /// <summary>
        /// Runs on every edit. Typing "a" gives length 1, which enables the button and turns it
        /// green. Deleting back to length 0 disables it and turns it gray again.
        /// </summary>
        private void ValidationAnswerOnTextChanged(object sender, Android.Text.TextChangedEventArgs textChangedEventArgs)
        {
            if (validationAnswer.Length() > 0)
            {
                restorePassword.Enabled = true;
                restorePassword.SetBackgroundColor(Color.ParseColor("#92D050"));
                return;
            }
            restorePassword.Enabled = false;
            restorePassword.SetBackgroundColor(Color.Gray);
        }

        /// <summary>
        /// viewModel is non-null here, because this handler is only attached inside the non-null
        /// branch of OnCreate.
        /// </summary>
        private void RestorePasswordOnClick(object sender, EventArgs eventArgs)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                viewModel.ValidationAnswer = validationAnswer.Text;

                guiService.RestorePassword(viewModel);
            });
        }
    }
}
