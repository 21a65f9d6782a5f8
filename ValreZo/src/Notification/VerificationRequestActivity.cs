/*
 * Screen that lets the signed-in user approve or deny a verification request that arrived as a
 * notification. OnCreate inflates a left-to-right or right-to-left layout, then, inside one async
 * SafeExecute block, loads the VerificationRequestViewModel from the Intent. That block starts a
 * biometric check when the view model allows it and the device supports it, and wires the nested
 * scrolling, the four-character password field and the buttons. Cancel and the back action both
 * deny the request through VerificationRequestGuiService and navigate back. OK accepts either a
 * biometric success or a PIN that passes validation, and OkClick writes the PIN and the biometric
 * flag into the notification message before calling Verify.
 */
using System;
using System.Threading.Tasks;
using ValreZo.Main;
using Android.App;
using Android.OS;
using BrideRia.Common.ViewModels;
using Android.Content.PM;
using Android.Views;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Android.Widget;
using ValreZo.LogIn;
using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Android.Ext;
using Android.Graphics;
using Jalnerio.aNative.Core.IO;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using BrideRia.Common.Services.NotificationRequest;

namespace ValreZo.Notification
{
    /// <summary>
    /// The window resizes for the keyboard, the keyboard starts hidden, and the screen is locked to
    /// portrait.
    /// </summary>
    [Activity(WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class VerificationRequestActivity : MainNavigationActivity
    {
        /// <summary>
        /// Filled from the activity's Intent in OnCreate; it is still null when passed to
        /// LoadViewModel.
        /// </summary>
        public VerificationRequestViewModel viewModel;

        TextView helloNameText;
        TextView details;
        TextView detailsPinCode;
        TextView pinCodeText;
        TextView fingerPrintText;
        CustomValidateEditText pinCode;
        Button forgetPassword;
        Button okButton;
        Button cancelButton;

        ScrollView parentScroll;
        ScrollView childScroll;
        RelativeLayout OkRelative;
        ImageView fingerPrintImage;

        string type;
        /// <summary>
        /// Set by the biometric callback together with the local biometricConfirm; OkClick copies
        /// this field into the message.
        /// </summary>
        bool biometricConfirmed = false;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
                SetContentView(ValreZo.Resource.Layout.verification_request_dialog_rtl);
            else
                SetContentView(ValreZo.Resource.Layout.verification_request_dialog);
            
            parentScroll = FindViewById<ScrollView>(Resource.Id.parentScroll);
            childScroll = FindViewById<ScrollView>(Resource.Id.childScroll);
            fingerPrintImage = FindViewById<ImageView>(Resource.Id.fingerPrintImage);
            fingerPrintText = FindViewById<TextView>(Resource.Id.fingerPrintText);
            OkRelative = FindViewById<RelativeLayout>(Resource.Id.okRelative);
            helloNameText = FindViewById<TextView>(Resource.Id.helloNameText);
            details = FindViewById<TextView>(Resource.Id.details);
            detailsPinCode = FindViewById<TextView>(Resource.Id.detailsPinCode);
            pinCodeText = FindViewById<TextView>(Resource.Id.pinCodeText);
            pinCode = FindViewById<CustomValidateEditText>(Resource.Id.pinCode);
            forgetPassword = FindViewById<Button>(Resource.Id.forgetPassword);

            // Everything from here on runs inside one async block, so the wiring below finishes
            // only after the biometric support check is awaited.
            SafeExecute.Action(async () =>
            {
                viewModel = (VerificationRequestViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, Intent);
                SetStartBarButton(WITHOUT_IMAGE, () => { ; });

                type = viewModel.NotificationMessage.MailingType;

                // Read by the OK handler to decide whether PIN validation can be skipped.
                bool biometricConfirm = false;

                if (viewModel.ShowFingerPrint && await AppCache.HasBiometricSupport())
                {
                    BiometricManager.Current.StartBiometryCheck((confirmed) =>
                   {
                       biometricConfirm = confirmed;
                       biometricConfirmed = confirmed;

                       if (confirmed)
                       {
                           BiometricManager.Current.StopBiometryCheck();

                           AlertDialog.Current.ShowMessage(VerificationRequestViewModel.BiometricSuccess.DisplayValue, true, 1000);
                           // After a biometric success the PIN field is cleared and locked, so
                           // OkClick sends an empty PIN together with BiometricConfirmed true.
                           pinCode.editText.Text = "";
                           pinCode.editText.Enabled = false;
                       }
                       else
                       {
                           AlertDialog.Current.ShowMessage(VerificationRequestViewModel.BiometricFaild.DisplayValue, true, 1000);
                       }
                   });

                    details.Text = VerificationRequestViewModel.ApprovalPincodeOrFingerPrint.DisplayValue;
                    fingerPrintText.Text = VerificationRequestViewModel.VerifyByFingerPrint.DisplayValue;
                    fingerPrintText.Visibility = ViewStates.Visible;
                    fingerPrintImage.Visibility = ViewStates.Visible;
                }
                else
                {
                    details.Text = VerificationRequestViewModel.ApprovalPincode.DisplayValue;
                    // Invisible rather than Gone, so the fingerprint views keep their space in the
                    // layout.
                    fingerPrintText.Visibility = ViewStates.Invisible;
                    fingerPrintImage.Visibility = ViewStates.Invisible;
                }

                parentScroll.Touch += (s, e) =>
                {
                    bool handled = false;
                    // On touch down in the outer scroll, the child scroll's parent is allowed to
                    // intercept again, so the outer view scrolls.
                    if (e.Event.Action == MotionEventActions.Down)
                    {
                        FindViewById(Resource.Id.childScroll).Parent.RequestDisallowInterceptTouchEvent(false);
                        handled = true;
                    }
                    e.Handled = handled;
                };

                childScroll.Touch += (s, e) =>
                {
                    bool handled = false;
                    if (e.Event.Action == MotionEventActions.Down)
                    {
                        // On touch down inside the inner scroll, its parent is told not to
                        // intercept, so drags scroll the inner view instead of the page.
                        childScroll.Parent.RequestDisallowInterceptTouchEvent(true);
                        handled = true;
                    }
                    // Only Down is marked handled; other touch actions are left unhandled.
                    e.Handled = handled;
                };

                forgetPassword.PaintFlags = forgetPassword.PaintFlags | PaintFlags.UnderlineText;

                pinCode.SetType(CustomValidateEditText.TypeText.Password);
                // Limits input to four characters, matching the four-character PIN.
                pinCode.maxLenght = 4;
                pinCode.SetNextFocus(OkRelative);
                pinCode.AutoScrollToNextElement(this, parentScroll);
                // The keyboard's done action reads okButton when it fires; the field is assigned a
                // few lines below.
                pinCode.SetDoneAction(() =>
                {
                    okButton.CallOnClick();
                }, null);

                pinCode.editText.Click += async (e, i) =>
                {
                    // After 300 ms the outer scroll moves so the OK row's bottom meets the scroll
                    // view's bottom edge; for example, a Bottom of 1500 and a Height of 1000
                    // scroll to y = 500.
                    await Task.Delay(300);
                    parentScroll.ScrollTo(0, OkRelative.Bottom - parentScroll.Height);
                };

                okButton = FindViewById<Button>(Resource.Id.okButton);
                cancelButton = FindViewById<Button>(Resource.Id.cancelButton);

                // Joins the four parts with spaces, giving "<hello> <first> <last> ,", with the
                // comma as a separate part.
                helloNameText.Text = String.Format("{0} {1} {2} {3}", VerificationRequestViewModel.Hello.DisplayValue, AppCache.CurrentMobileUser.FirstName, AppCache.CurrentMobileUser.LastName, ",");
                pinCodeText.Text = VerificationRequestViewModel.Pincode.DisplayValue;
                forgetPassword.Text = VerificationRequestViewModel.ForgetPassword.DisplayValue;
                okButton.Text = VerificationRequestViewModel.Ok.DisplayValue;
                cancelButton.Text = VerificationRequestViewModel.Cancel.DisplayValue;

                cancelButton.Click += (e, i) =>
                {
                    SafeExecute.Action(() =>
                    {
                        // Cancel denies the request, stops biometry, then navigates back.
                        new VerificationRequestGuiService().DenyRequest(viewModel.NotificationMessage);
                        BiometricManager.Current.StopBiometryCheck();
                        AppShell.Back(this, true);
                    });
                };

                // Back is routed through the Cancel button, so leaving by back also denies the
                // request.
                SetBackAction(() =>
                {
                    SafeExecute.Action(() =>
                    {
                        cancelButton.CallOnClick();
                    });
                });

                forgetPassword.Click += (e, i) => 
                {
                    SafeExecute.Action(() =>
                    {
                        AuthenticationHelper.RestorePincodeAction();
                    });
                }; 

                if (viewModel != null)
                {
                    SetNavigationBarTitle(viewModel.NotificationMessage.Title, false);
                    detailsPinCode.Text = viewModel.NotificationMessage.Message;

                    // The guard keeps the OK button at a single click handler.
                    if (!okButton.HasOnClickListeners)
                    {
                        okButton.Click += (e, i) =>
                        {
                            SafeExecute.Action(() =>
                            {
                                // A biometric success skips pinCode.Validate; otherwise OkClick
                                // runs only for a PIN that passes validation.
                                if (biometricConfirm)
                                    OkClick();
                                else
                                {
                                    if (pinCode.Validate())
                                    {
                                        OkClick();
                                    }
                                }
                            });
                        };
                    }
                }
            });
        }

        /// <summary>
        /// Copies the entered PIN and the biometric result into the notification message, stops
        /// biometry, and hands the message, this activity and the view model to Verify.
        /// </summary>
        void OkClick()
        {
            viewModel.NotificationMessage.PinCode = pinCode.editText.Text;
            viewModel.NotificationMessage.BiometricConfirmed = biometricConfirmed;
            BiometricManager.Current.StopBiometryCheck();
            new VerificationRequestGuiService().Verify(viewModel.NotificationMessage, this, viewModel);
        }
    }
}
