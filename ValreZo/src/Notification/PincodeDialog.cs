/*
 * Shows a modal dialog that asks for a four-character PIN, optionally also offering a biometric
 * check. OK is enabled only by exactly four characters or by a biometric success. On OK the PIN is
 * validated through PincodeDialogManager unless needValidation is false, and the PIN, the dialog
 * and the biometric flag are then passed to checkPincodeAction, which must close the dialog
 * itself. Cancel and the restore link both stop biometry and dismiss the dialog. InvalidPincode is
 * called separately to count failed attempts inside a one-minute window, and starts the PIN
 * restore flow after too many.
 */
using Android.App;
using Android.Content.Res;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Renderscripts;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System;
using static Android.Views.View;
using BrideRia.Common.UIComponents;
using BrideRia.Common.Globals;
using Java.Lang;
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.IO;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;
using Jalnerio.aNative.Core.Android.Ext;
using Jalnerio.aNative.Core.Global;

namespace ValreZo.Notification
{
    public class PincodeDialog : IPincodeDialog
    {
        /// <summary>
        /// Failure state for InvalidPincode; the time starts at DateTime's default value, so the
        /// first call always lands in the reset branch.
        /// </summary>
        private int invalidPincodeCount = 0;
        private DateTime invalidPincodeDateTime;

        /// <summary>
        /// async void, so callers cannot await it; the dialog appears only after the biometric
        /// support check completes.
        /// </summary>
        public async void Show(string title, string message, Action<string, IDialog, bool> checkPincodeAction, bool showBiometric, Action cancelAlertAction = null, bool needValidation = true)
        {
            CustomDialog dialog = new CustomDialog((Context)AppShell.Current.GetCurrrentView());
            dialog.RequestWindowFeature(1);

            if (AppShell.RTLDirection)
                dialog.SetContentView(Resource.Layout.pincode_dialog_rtl);
            else
                dialog.SetContentView(Resource.Layout.pincode_dialog);

            dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            // Not cancelable: only OK through the caller, Cancel or the restore link can close it.
            dialog.SetCancelable(false);

            ScrollView Scroll = dialog.FindViewById<ScrollView>(Resource.Id.scrollView);
            TextView titleText = dialog.FindViewById<TextView>(Resource.Id.titleText);
            TextView messageText = dialog.FindViewById<TextView>(Resource.Id.messageText);
            EditText pinCode = dialog.FindViewById<EditText>(Resource.Id.pinCode);
            TextView pinCodeOk = dialog.FindViewById<TextView>(Resource.Id.pinCodeOK);
            TextView pinCodeCancel = dialog.FindViewById<TextView>(Resource.Id.pinCodeCancel);
            TextView restorePincode = dialog.FindViewById<TextView>(Resource.Id.restorePincode);
            ImageView fingerPrintImage = dialog.FindViewById<ImageView>(Resource.Id.fingerPrintImage);
            TextView fingerPrintText = dialog.FindViewById<TextView>(Resource.Id.fingerPrintText);

            pinCodeOk.Enabled = false;

            // Shared with the biometric callback and the OK handler below; true lets OK proceed
            // with an empty PIN.
            bool biometricConfirm = false;

            fingerPrintText.Text = VerificationRequestViewModel.VerifyByFingerPrint.DisplayValue;

            // Biometry runs only when the device supports it and the caller asked for it;
            // otherwise the fingerprint image and text are removed from the layout.
            if (await AppCache.HasBiometricSupport() && showBiometric)
            {
                BiometricManager.Current.StartBiometryCheck((confirmed) =>
                {
                    biometricConfirm = confirmed;

                    if (confirmed)
                    {
                        BiometricManager.Current.StopBiometryCheck();

                        AlertDialog.Current.ShowMessage(VerificationRequestViewModel.BiometricSuccess.DisplayValue, true, 1000);
                        // Clearing the text fires TextChanged, which disables OK, so OK has to be
                        // enabled after this line.
                        pinCode.Text = "";
                        pinCode.Enabled = false;
                        pinCodeOk.Enabled = true;
                    }
                    else
                    {
                        AlertDialog.Current.ShowMessage(VerificationRequestViewModel.BiometricFaild.DisplayValue, true, 1000);
                    }
                });
                fingerPrintImage.Visibility = ViewStates.Visible;
                fingerPrintText.Visibility = ViewStates.Visible;
            }
            else
            {
                fingerPrintImage.Visibility = ViewStates.Gone;
                fingerPrintText.Visibility = ViewStates.Gone;
            }

            // The title view is hidden when title is null or empty.
            if (string.IsNullOrEmpty(title) || title.Equals(""))
            {
                titleText.Visibility = ViewStates.Gone;
            }
            else
            {
                titleText.Visibility = ViewStates.Visible;
                titleText.Text = title;
            }

            // The message view and its scroll view are hidden or shown together.
            if (string.IsNullOrEmpty(message) || message.Equals(""))
            {
                messageText.Visibility = ViewStates.Gone;
                Scroll.Visibility = ViewStates.Gone;
            }
            else
            {
                messageText.Visibility = ViewStates.Visible;
                Scroll.Visibility = ViewStates.Visible;
                messageText.Text = message;
            }

            pinCode.Hint = VerificationRequestViewModel.EnterPincode.DisplayValue;
            pinCodeOk.Text = VerificationRequestViewModel.Ok.DisplayValue;
            pinCodeCancel.Text = VerificationRequestViewModel.Cancel.DisplayValue;

            pinCode.TextChanged += (e, i) =>
            {
                // OK is enabled only for exactly four characters: "123" leaves it disabled and
                // "1234" enables it.
                if (!string.IsNullOrEmpty(pinCode.Text) && pinCode.Text.Length == 4)
                {
                    pinCodeOk.Enabled = true;
                }
                else
                {
                    pinCodeOk.Enabled = false;
                }
            };

            pinCodeOk.Click += async (e, i) =>
            {
                await SafeExecute.Execute(async () =>
                {
                    // Proceeds when either a PIN was typed or the biometric check succeeded.
                    if(!string.IsNullOrEmpty(pinCode.Text) | biometricConfirm)
                    {
                        // Biometry is stopped once OK is accepted, so no further fingerprint
                        // results arrive.
                        BiometricManager.Current.StopBiometryCheck();

                        // With needValidation false, result starts true and the server check is
                        // skipped.
                        bool result = !needValidation;
                        if(needValidation)
                            result = await PincodeDialogManager.ValidateMobileUser(pinCode.Text, biometricConfirm);

                        if (result)
                            checkPincodeAction(pinCode.Text, dialog, biometricConfirm);
                    }
                });
            };

            pinCodeCancel.Click += (e, i) =>
            {
                BiometricManager.Current.StopBiometryCheck();
                dialog.Dismiss();

                // The optional callback runs after the dialog is dismissed.
                if (cancelAlertAction != null)
                    cancelAlertAction();
            };

            restorePincode.PaintFlags = restorePincode.PaintFlags | PaintFlags.UnderlineText;
            restorePincode.Text = PincodeDialogManager.ForgetPincode.DisplayValue;

            // Starts the PIN restore flow, then stops biometry and closes this dialog.
            restorePincode.Click += (e, i) => 
            {
                AuthenticationHelper.RestorePincodeAction();
                BiometricManager.Current.StopBiometryCheck();
                dialog.Dismiss();
            };

            dialog.Show();
        }

        /// <summary>
        /// Returns false once too many failures happen within a minute of the first failure. For
        /// example, failure 1 resets the window with the count at 0; failures 2, 3 and 4 within
        /// that minute raise the count to 1, 2 and 3. At 3 it exceeds 2, so restore starts, the
        /// window resets, and the call returns false.
        /// </summary>
        public bool InvalidPincode()
        {
            if ((DateTime.Now - invalidPincodeDateTime).TotalMinutes < 1)
                invalidPincodeCount++;
            else
            {
                invalidPincodeCount = 0;
                invalidPincodeDateTime = DateTime.Now;
            }

            if(invalidPincodeCount > 2)
            {
                AuthenticationHelper.RestorePincodeAction();
                invalidPincodeCount = 0;
                invalidPincodeDateTime = DateTime.Now;

                return false;
            } 

            return true;
        }
    }
}
