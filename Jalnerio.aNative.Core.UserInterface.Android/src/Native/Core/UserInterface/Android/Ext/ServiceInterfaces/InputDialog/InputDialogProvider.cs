/*
 * Builds and shows a text-input dialog with a title, an input field and OK and Cancel buttons. Its
 * colors come from static fields that all callers share, and the default dialog background has
 * alpha 0. The short overload supplies fixed Hebrew button labels and calls the full overload.
 * That overload inflates the dialog_input layout, styles each view, sets the keyboard type, and
 * wires three handlers. Typing turns OK on or off. OK dismisses the dialog and passes the text to
 * handleInputAction. Cancel dismisses the dialog and then calls cancelAlertAction, if one was
 * given.
 */
using Android.Graphics;
using Android.Widget;
using Android.Text;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;
using System;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.InputDialog
{
    public class InputDialogProvider : IInputDialog
    {

        //Colors for the Number Keypad Dialog
        static public Color BackgroundDialogColor = new Color(255, 255, 255, 0);
        static public Color HeaderTextColor = Color.Black;
        static public Color HeaderBackgroundColor = Color.Transparent;
        static public Color InputTextColor = Color.Black;
        static public Color InputBackgroundColor = Color.White;
        static public Color TextColorOK = Color.White;
        static public Color BackgroundColorOK = Color.DarkGray;
        static public Color TextColorCancel = Color.White;
        static public Color BackgroundColorCancel = Color.DarkGray;


        //Show Input Dialog
        public void ShowDialog(string title,
                                object context,
                                string placeHolder,
                                Action<string, bool> handleInputAction,
                                Action cancelAlertAction = null)
        {
            var buttonOKText = "אישור";
            var buttonCancelText = "ביטול";

            // The keyboard type is not passed here, so the full overload uses its default,
            // InputDialogKeyboardTypeEnum.Text.
            ShowDialog(
                        title,
                        context,
                        placeHolder,
                        buttonOKText,
                        handleInputAction,
                        buttonCancelText,
                        cancelAlertAction
                        );
        }

        public void ShowDialog(string title,
                                object context,
                                string placeHolder,
                                string buttonOKText,
                                Action<string, bool> handleInputAction,
                                string buttonCancelText,
                                Action cancelAlertAction = null,
                                InputDialogKeyboardTypeEnum inputDialogKeyboardType = InputDialogKeyboardTypeEnum.Text
                                )
        {
            // Each static color is read once, when the dialog is built. Changing the static fields
            // later does not recolor a dialog that is already showing.
            var bgColor = new Color((int)BackgroundDialogColor);
            var htColor = new Color((int)HeaderTextColor);
            var hbgColor = new Color((int)HeaderBackgroundColor);
            var itColor = new Color((int)InputTextColor);
            var ibgColor = new Color((int)InputBackgroundColor);
            var okcolor = new Color((int)TextColorOK);
            var okbgColor = new Color((int)BackgroundColorOK);
            var cacolor = new Color((int)TextColorCancel);
            var cabgColor = new Color((int)BackgroundColorCancel);

            var dialog = new Jalnerio.aNative.Core.Android.Ext.CustomDialog((global::Android.Content.Context)context);
            // Android requires window features to be requested before SetContentView. If the order
            // is reversed, requesting NoTitle throws.
            dialog.RequestWindowFeature((int)global::Android.Views.WindowFeatures.NoTitle);
            dialog.SetContentView(Resource.Layout.dialog_input);
            dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.border_input_dialog);
            // A cancelable dialog can also be closed with the back key. Closing it that way does
            // not go through the Cancel button handler, so cancelAlertAction is not called.
            dialog.SetCancelable(true);

            var gd = new global::Android.Graphics.Drawables.GradientDrawable();
            gd.SetColor((int)global::Android.Graphics.Color.LightGray);
            gd.SetCornerRadius(10);
            gd.SetStroke(2, global::Android.Graphics.Color.Gray);

            var dialogScreen = dialog.FindViewById<global::Android.Widget.ScrollView>(Resource.Id.InputDialogScrollScreen);

            var screenBG = dialog.FindViewById<RelativeLayout>(Resource.Id.dialogRelativeLayout);
            screenBG.SetBackgroundColor(bgColor);

            var titleText = dialog.FindViewById<TextView>(Resource.Id.InputDialogTitleText);
            titleText.Text = title;
            titleText.SetTextColor(htColor);
            titleText.SetBackgroundColor(hbgColor);

            var inputText = dialog.FindViewById<EditText>(Resource.Id.BarcodeText);
            inputText.Hint = placeHolder;
            // AnyRtl makes the field right-to-left as soon as it holds any strong right-to-left
            // character, so Hebrew input lines up correctly.
            inputText.TextDirection = global::Android.Views.TextDirection.AnyRtl;
            inputText.SetTextColor(itColor);
            inputText.SetBackgroundColor(ibgColor);

            // Enum values other than Text and Number fall through the switch, so the field keeps
            // the input type set by the layout.
            switch (inputDialogKeyboardType)
            {
                case InputDialogKeyboardTypeEnum.Text:
                    {
                        inputText.InputType = InputTypes.ClassText;
                        break;
                    }

                case InputDialogKeyboardTypeEnum.Number:
                    {
                        inputText.InputType = InputTypes.ClassNumber | InputTypes.ClassNumber;
                        break;
                    }
            }


            var buttonOK = dialog.FindViewById<TextView>(Resource.Id.BarcodeOk);
            // OK starts disabled because the field starts empty. The TextChanged handler below
            // turns it on once at least one character is present.
            buttonOK.Enabled = false;
            buttonOK.Text = buttonOKText;
            buttonOK.SetTextColor(okcolor);
            buttonOK.SetBackgroundColor(okbgColor);

            var buttonCancel = dialog.FindViewById<TextView>(Resource.Id.BarcodeCancel);
            buttonCancel.Text = buttonCancelText;
            buttonCancel.SetTextColor(cacolor);
            buttonCancel.SetBackgroundColor(cabgColor);

            //Add Evets
            inputText.TextChanged += (b, e) =>
            {
                if (!string.IsNullOrEmpty(inputText.Text))
                {
                    buttonOK.Enabled = true;
                }
                else
                {
                    buttonOK.Enabled = false;
                }
            };
            buttonOK.Click += (b, e) =>
            {
                Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
                {
                    // The non-empty check is repeated inside the click handler. An empty field
                    // therefore never reaches handleInputAction, even if the button's enabled
                    // state were out of step with the text.
                    if (!string.IsNullOrEmpty(inputText.Text))
                    {
                        // The dialog is dismissed before the callback runs. If the callback opens
                        // another dialog, it does not appear under this one.
                        dialog.Dismiss();
                        //Allways will be valid in android
                        handleInputAction(inputText.Text, true);
                    }
                });
            };

            buttonCancel.Click += (b, e) =>
            {
                Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
                {
                    // The dialog is dismissed first, even when no cancel action was supplied.
                    dialog.Dismiss();
                    if (cancelAlertAction != null)
                    {
                        cancelAlertAction();
                    }
                });
            };

            // All handlers are attached before Show, so no input can arrive before they are in
            // place.
            dialog.Show();
        }
    }
}
