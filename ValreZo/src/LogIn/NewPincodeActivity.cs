/*
 * Collects a new four-character pincode and its confirmation during pincode recovery and submits
 * them through RestorePincodeGuiService. OnCreate picks the layout direction and loads a
 * RestorePincodeViewModel from the Intent inside SafeExecute. Only when a model is returned does
 * it set up the two CustomValidateEditText fields, their focus chain and the send button. Each
 * text change re-runs CheckNextEnable, which enables sending only when both entries have exactly
 * four characters. On send, matching entries are stored in viewModel.SecurityAnswers before the
 * service call, while a mismatch shows a failure alert instead.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Widget;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;
using System;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode=SoftInput.AdjustResize)]
    public class NewPincodeActivity : MainNavigationActivity
    {
        CustomValidateEditText password;
        CustomValidateEditText confirmPassword;
        /// <summary>
        /// Public and null until OnCreate assigns the loaded model; NextButtonOnClick writes the
        /// new pincode into its SecurityAnswers.
        /// </summary>
        public RestorePincodeViewModel viewModel;
        Button nextButton;
        ScrollView scrollScreen;
        TextView detailsApproval;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if(Jalnerio.aNative.Core.UserInterface.GuiServices.AppShell.RTLDirection)
                SetContentView(Resource.Layout.new_pincode_rtl);
            else
                SetContentView(Resource.Layout.new_pincode);

            Action loadViewAction = delegate
            {
                SetNavigationBarTitle(RestorePincodeViewModel.NewPincodeTitle.DisplayValue);
                
                // The model is loaded before the views are looked up, but nothing is configured
                // unless it is non-null, so a null result leaves the bare layout with no handlers.
                viewModel = (RestorePincodeViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
                detailsApproval = FindViewById<TextView>(Resource.Id.detailsApproval);
                password = FindViewById<CustomValidateEditText>(Resource.Id.password);
                confirmPassword = FindViewById<CustomValidateEditText>(Resource.Id.confirmPassword);
                nextButton = FindViewById<Button>(Resource.Id.nextButton);

                if (viewModel != null)
                {
                    nextButton.Text = RestorePincodeViewModel.Send.DisplayValue;
                    detailsApproval.Text = RestorePincodeViewModel.DetailsRestorePasswordTitle.DisplayValue;
                    password.SetType(CustomValidateEditText.TypeText.Password);
                    // Focus moves from the pincode to its confirmation and from there to the send
                    // button, and each field is given the scroll view for AutoScrollToNextElement.
                    password.SetNextFocus(confirmPassword.editText);
                    password.AutoScrollToNextElement(this, scrollScreen);
                    confirmPassword.SetType(CustomValidateEditText.TypeText.Password);
                    confirmPassword.SetNextFocus(nextButton);
                    confirmPassword.AutoScrollToNextElement(this, scrollScreen);
                    password.editText.Hint = RegisterViewModel.EnterPincode.DisplayValue;
                    confirmPassword.editText.Hint = RegisterViewModel.EnterConfirmPincode.DisplayValue;
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);

                    CheckNextEnable();

                    // The text-change handlers go on the inner editText, and only when the wrapper
                    // reports no click listeners; each one re-runs CheckNextEnable after every
                    // edit.
                    if (!password.HasOnClickListeners)
                    {

                        password.editText.AfterTextChanged += (e, i) =>
                        {
                            CheckNextEnable();
                        };
                    }

                    if (!confirmPassword.HasOnClickListeners)
                    {

                        confirmPassword.editText.AfterTextChanged += (e, i) =>
                        {
                            CheckNextEnable();
                        };
                    }

                    if (!nextButton.HasOnClickListeners)
                    {
                        nextButton.Click += NextButtonOnClick;
                    }

                    // Forces the button grey and disabled again regardless of the earlier
                    // CheckNextEnable result, so sending stays off until the next text change
                    // re-checks.
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                    confirmPassword.editText.SetImeActionLabel(confirmPassword.editText.Text, ImeAction.Done);
                    // A hardware Enter key or the IME Done action on the confirmation field
                    // triggers the send click, but only while the button is enabled.
                    confirmPassword.editText.EditorAction += (sender, args) => SafeExecute.Action(() =>
                    {
                        if (args.Event != null &&
                            args.Event.KeyCode == Keycode.Enter &&
                            nextButton.Enabled)
                        { nextButton.CallOnClick(); }

                        else
                        {
                            if (args.ActionId == Android.Views.InputMethods.ImeAction.Done && nextButton.Enabled)
                            {
                                nextButton.CallOnClick();
                            }
                        }
                    });
                    password.RequestFocus();

                }
            };
            SafeExecute.Action(loadViewAction);
        }


        private void CheckNextEnable()
        {
            Action checkNextEnableAction = delegate
            {
                // Both entries must be exactly four characters long. "123" with "1234" keeps the
                // button disabled, while "1234" with "1235" enables it, leaving the match check to
                // NextButtonOnClick.
                if (password.editText.Text.Length == 4 && confirmPassword.editText.Text.Length == 4)
                {
                    nextButton.Enabled = true;
                    nextButton.SetBackgroundResource(Resource.Color.theme_color_red);
                }
                else
                {
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                }
            };
            SafeExecute.Action(checkNextEnableAction);
        }

        /// <summary>
        /// When leaving, there is no enter animation and the current screen slides out to the
        /// right.
        /// </summary>
        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.slide_out_right);
        }

        /// <summary>
        /// When opening, slide_in_right is used for the incoming screen and slide_out_right for the
        /// outgoing one.
        /// </summary>
        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_right);
        }

        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            Action sendPincodeAction = delegate
            {
                // Equality is checked only here, so matching lengths from CheckNextEnable are not
                // enough. Differing entries show ConfirmPincodeDontMatch through
                // AlertDialog.Current.Failed, and nothing is sent.
                if (password.editText.Text.Equals(confirmPassword.editText.Text))
                {
                    viewModel.SecurityAnswers.NewPassword = password.editText.Text;
                    viewModel.SecurityAnswers.ConfirmNewPassword = confirmPassword.editText.Text;

                    // A fresh service receives the model with both pincode values set in
                    // SecurityAnswers.
                    var service = new RestorePincodeGuiService();
                    service.RestorePincode(viewModel);
                }
                else
                {
                    AlertDialog.Current.Failed(RegisterViewModel.ConfirmPincodeDontMatch.DisplayValue, 2000);
                }
            };
            SafeExecute.Action(sendPincodeAction);
        }
    }
}
