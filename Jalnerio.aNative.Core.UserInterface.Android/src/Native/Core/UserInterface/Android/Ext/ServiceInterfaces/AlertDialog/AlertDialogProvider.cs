/*
 * Implements the alert dialog service on Android by forwarding alerts, progress indicators and
 * result states to the shared CustomAlert instance (CustomAlert.Sheard), and by showing toast
 * messages through AndHUD. Color settings live in static fields, so every provider instance shares
 * them and a change made through one instance is seen by all. Failed and Succeeded each show their
 * state and then call HideProgress after the same delay, so a single call both shows and clears
 * the indicator.
 */
using Java.Lang;
using System.Threading.Tasks;
using Android.Graphics;
using AndroidHUD;
using System;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog
{
    public class AlertDialogProvider : Java.Lang.Object, Jalnerio.aNative.Core.AlertDialog.IAlertDialog
    {
        public static global::Android.App.Dialog dialog;
        public static int BackgroundDialogColor = (int)Color.ParseColor("#92d050");
        public static Color TextColorDone = Color.ParseColor("#FFFFFF");
        public static Color BackgroundColorDone = Color.ParseColor("#77A841");
        public static Color TextColorCancel = Color.ParseColor("#77A841");
        public static Color BackgroundColorCancel = Color.ParseColor("#EBEBEB");
        //Construct and set on Shell before start: CustomAlert.Customize()
        public void ConfigureAlert(int titleTextSize, 
                                    int subTitleTextSize, 
                                    int alertWidth, 
                                    int[] backColor, 
                                    int[] textColor, 
                                    int[] btnCancelColor, 
                                    int[] btnDoneColor, 
                                    int[] btnCancelTextColor,
                                    int[] btnDoneTextColor,
                                    int roundRadiusPixels)
        {
            // Passes every setting unchanged to CustomAlert.Customize, so sizes and color arrays
            // keep the meaning that method gives them.
            CustomAlert.Customize(titleTextSize,
                                subTitleTextSize,
                                alertWidth,
                                backColor,
                                textColor,
                                btnCancelColor,
                                btnDoneColor,
                                btnCancelTextColor,
                                btnDoneTextColor,
                                roundRadiusPixels);
        }

        public void ShowAlert(string title,
                                 string subTitle,
                                 string doneTitle,
                                 string cancelTitle = null,
                                 Action done = null,
                                 Action cancel = null,
                                 bool showClose = false)
        {
            // The log entry joins title and subtitle with one space.
            Jalnerio.aNative.Core.Logger.Log.Current.LogInfo("Show Alert :" + title + " " + subTitle);

            CustomAlert.Sheard.Alert(title, subTitle, doneTitle, cancelTitle, done, cancel, showClose);
        }

        public void ShowProgress(string title)
        {
            CustomAlert.Sheard.Progress(title);
        }

        public void HideProgress()
        {
            CustomAlert.Sheard.Hide();
        }

        /// <summary>
        /// The method is async void, so callers cannot await it. The delay is passed to CustomAlert
        /// and is also awaited here before HideProgress runs. With the default of 1000, the failed
        /// state stays for about one second.
        /// </summary>
        public async void Failed(string title, int delay = 1000)
        {
            CustomAlert.Sheard.Failed(title, delay);
            await System.Threading.Tasks.Task.Delay(delay);
            HideProgress();
        }

        /// <summary>
        /// Works like Failed: the success state is shown, and HideProgress runs after the delay has
        /// passed.
        /// </summary>
        public async void Succeeded(string title, int delay = 1000)
        {
            CustomAlert.Sheard.Succeeded(title, delay);
            await System.Threading.Tasks.Task.Delay(delay);
            HideProgress();
        }

        /// <summary> Show Message with options
        /// 
        /// </summary>
        public void ShowMessage(string title, bool centered = true, int delay = 1000)
        {
            // The context is the shell's current view cast with "as", so a view that is not an
            // Android Context arrives as null.
            AndHUD.Shared.ShowToast(
                                    Jalnerio.aNative.Core.UserInterface.GuiServices.AppShell.Current.GetCurrrentView() as global::Android.Content.Context,
                                    title,
                                    MaskType.Clear,
                                    TimeSpan.FromMilliseconds(delay),
                                    centered,
                                    null,
                                    null);
        }

        public void ShowMessage(object context, string title, bool centered = true, int delay = 1000)
        {
            // A direct cast is used here, so a context object that is not an Android Context
            // throws InvalidCastException before any toast is shown.
            AndHUD.Shared.ShowToast((global::Android.Content.Context)context,
                                    title,
                                    MaskType.Clear,
                                    TimeSpan.FromMilliseconds(delay),
                                    centered,
                                    null,
                                    null);
        }

        //Background color of dialogs
        public void SetBackgroundColor(object color)
        {
            // The color object's ToString text is parsed as a decimal Int32. If the text does not
            // parse, res stays 0, which is an ARGB value with every channel at zero. A null color
            // throws on ToString.
            int res = 0;
            Int32.TryParse(color.ToString(), out res);
            AlertDialogProvider.BackgroundDialogColor = res;
            CustomAlert.SetBackColor(new Color(res));
        }

        public void SetButtonsColor(object textColorDone, object backgroundColorDone)
        {
            // The cancel colors reuse the done colors with their roles swapped: the done
            // background becomes the cancel text color, and the done text becomes the cancel
            // background.
            SetButtonsColor(textColorDone, backgroundColorDone, backgroundColorDone, textColorDone);
        }

        public void SetButtonsColor(object textColorDone,
                                     object backgroundColorDone,
                                     object textColorCancel,
                                     object backgroundColorCancel)
        {
            // Each argument must be a boxed Android.Graphics.Color, because the unboxing cast
            // throws InvalidCastException for any other type.
            AlertDialogProvider.TextColorDone = (Color)textColorDone;
            AlertDialogProvider.BackgroundColorDone = (Color)backgroundColorDone;

            AlertDialogProvider.TextColorCancel = (Color)textColorCancel;
            AlertDialogProvider.BackgroundColorCancel = (Color)backgroundColorCancel;
        }
    }
}
