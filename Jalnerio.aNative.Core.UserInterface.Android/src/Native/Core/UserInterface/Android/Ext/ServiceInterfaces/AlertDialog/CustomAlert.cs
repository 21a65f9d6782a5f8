/*
 * Builds and shows app-styled dialogs: one shared progress or status dialog, and an alert with
 * buttons. Styling lives in static fields set by Customize and SetBackColor, and it is read only
 * when a dialog is built, so changes apply to dialogs created afterwards. Progress, Succeeded and
 * Failed reuse the static Dialog while it is showing. Otherwise they build a new one from
 * dialog_progress_text, then switch between the spinner and the status image and set the
 * DetailsProgress text. Alert builds a fresh dialog on each call from dialog_navigation_text and
 * picks its buttons by which titles are given. Both kinds of dialog are created on the shell's
 * current view, cast to Context.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Views.InputMethods;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Logger;
using Android.Text.Method;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ComplexUnitType = Android.Util.ComplexUnitType;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog
{
    public class CustomAlert
    {
        /// <summary>
        /// Backing instance for Sheard, created on first access.
        /// </summary>
        public static CustomAlert currentProgress = null;
        /// <summary>
        /// The shared progress dialog; every CreateSettingDialog call replaces it, including the
        /// one in the constructor.
        /// </summary>
        public static Dialog Dialog = null;
        /// <summary>
        /// The most recently built alert; HideAlert and ShowAlert act only on this one.
        /// </summary>
        public static Dialog AlertDialog = null;

        /// <summary>
        /// Text view of the latest progress dialog, found again on each CreateSettingDialog call.
        /// </summary>
        public static TextView DetailsProgress;

        static int TitleTextSize = 15;
        static int SubTitleTextSize = 13;
        /// <summary>
        /// Pixels; the progress dialog uses it for both width and height, and the alert uses it for
        /// width.
        /// </summary>
        static int AlertWidth = 800;

        static Color BackColor = Color.White;
        static Color TextColor = Color.Black;

        static Color BtnCancelColor = Color.LightGray;
        static Color BtnOKColor = Color.LightGray;
        static Color BtnCancelTextColor = Color.Black;
        static Color BtnDoneTextColor = Color.Black;
        /// <summary>
        /// Passed through ConvertPixelsToDp before being used as the corner radius of the alert and
        /// its buttons.
        /// </summary>
        static int RoundRadiusPixels = 0;

        /// <summary>
        /// Building the instance also builds a progress dialog, so the first access needs the
        /// shell's current view to be available.
        /// </summary>
        public static CustomAlert Sheard
        {
            get
            {
                if (currentProgress == null)
                {
                    currentProgress = new CustomAlert();
                }
                return currentProgress;
            }
        }

        public CustomAlert()
        {
            CreateSettingDialog(Resource.Layout.dialog_progress_text);
        }

        /// <summary>
        /// Each colour array goes through GetColor, so any array without exactly three values
        /// becomes white; dialogs that already exist keep their old styling.
        /// </summary>
        public static void Customize(int titleTextSize, int subTitleTextSize, int alertWidth, int[] backColor, int[] textColor
                                   , int[] btnCancelColor, int[] btnDoneColor, int[] btnCancelTextColor, int[] btnDoneTextColor, int roundRadiusPixels)
        {
            TitleTextSize = titleTextSize;
            SubTitleTextSize = subTitleTextSize;
            AlertWidth = alertWidth;
            BackColor = GetColor(backColor);
            TextColor = GetColor(textColor);

            BtnCancelColor = GetColor(btnCancelColor);
            BtnOKColor = GetColor(btnDoneColor);
            BtnCancelTextColor = GetColor(btnCancelTextColor);
            BtnDoneTextColor = GetColor(btnDoneTextColor);
            RoundRadiusPixels = roundRadiusPixels;


            AlertWidth = alertWidth;
        }

        /// <summary>
        /// RequestFeature has to come before SetContentView, because Android rejects window
        /// features requested after content is set. The dialog is square, AlertWidth by AlertWidth,
        /// and cannot be dismissed by the back button or an outside touch.
        /// </summary>
        public static Dialog CreateSettingDialog(int layot)
        {
            Dialog = new Dialog((Context)ServiceProvider.GetService<IAppShell>().GetCurrrentView());
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            Dialog.SetContentView(layot);
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(BackColor));
            Dialog.Window.SetLayout(AlertWidth, AlertWidth);
            Dialog.SetCancelable(false);
            Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            DetailsProgress = Dialog.FindViewById<TextView>(Resource.Id.Details11);
            RelativeLayout parentLayout = Dialog.FindViewById<RelativeLayout>(Resource.Id.parentDialog);
            // The layout's own background, when present, is recoloured so the dialog body matches
            // BackColor.
            if (parentLayout != null) {
                var gradientDrawable = (GradientDrawable)parentLayout.Background;
                if(gradientDrawable != null)
                {
                    gradientDrawable.SetColor(BackColor);
                }
                parentLayout.SetBackgroundColor(BackColor);
            }
            return Dialog;
        }

        public void Hide()
        {
            Dialog.Dismiss();
        }

        public void HideAlert()
        {
            AlertDialog.Dismiss();
        }

        public void ShowAlert()
        {
            AlertDialog.Show();
        }

        public void Show()
        {
            Dialog.Show();
        }

        /// <summary>
        /// A dialog that is still showing is reused, so a running progress turns into the success
        /// state in place rather than opening a second dialog.
        /// </summary>
        public void Succeeded(string title, int delay = 1000)
        {
            if (Dialog == null || !Dialog.IsShowing)
            {
                Dialog = CreateSettingDialog(Resource.Layout.dialog_progress_text);
            }

            Dialog.FindViewById<ProgressBar>(Resource.Id.StatusProgress).Visibility = ViewStates.Gone;
            ImageView imageView = Dialog.FindViewById<ImageView>(Resource.Id.StatusImage);
            imageView.Visibility = ViewStates.Visible;
            imageView.SetImageResource(Resource.Drawable.success);
            SetTextViewParams(DetailsProgress, title, TitleTextSize, TextColor);

            Show();
        }

        /// <summary>
        /// Same flow as Succeeded, but with the failure image.
        /// </summary>
        public void Failed(string title, int delay = 1000)
        {
            if (Dialog == null || !Dialog.IsShowing)
            {
                Dialog = CreateSettingDialog(Resource.Layout.dialog_progress_text);
            }

            Dialog.FindViewById<ProgressBar>(Resource.Id.StatusProgress).Visibility = ViewStates.Gone;
            ImageView imageView = Dialog.FindViewById<ImageView>(Resource.Id.StatusImage);
            imageView.Visibility = ViewStates.Visible;
            imageView.SetImageResource(Resource.Drawable.faild);
            SetTextViewParams(DetailsProgress, title, TitleTextSize, TextColor);

            Show();
        }

        /// <summary>
        /// Shows the spinner and hides the status image, the reverse of Succeeded and Failed.
        /// </summary>
        public void Progress(string title)
        {

            if (Dialog == null || !Dialog.IsShowing)
            {
                Dialog = CreateSettingDialog(Resource.Layout.dialog_progress_text);
            }

            Log.Current.LogInfo("Dialog :" + Dialog);
            Dialog.FindViewById<ProgressBar>(Resource.Id.StatusProgress).Visibility = ViewStates.Visible;
            Dialog.FindViewById<ImageView>(Resource.Id.StatusImage).Visibility = ViewStates.Gone;
            SetTextViewParams(DetailsProgress, title, TitleTextSize, TextColor);

            Show();
        }

        /// <summary>
        /// Divides by the screen density and truncates, for example 30 px at density 3 gives 10,
        /// and 20 px at density 3 gives 6.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var context = (Context)ServiceProvider.GetService<IAppShell>().GetCurrrentView();
            return (int)(pixelValue / context.Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// Buttons depend on the titles: with both titles, yes and no; with only the cancel title,
        /// or only the done title, a single OK button. Every button closes the alert before its
        /// callback runs. If both titles are null, no button gets a handler, leaving the close icon
        /// or HideAlert.
        /// </summary>
        public void Alert(string title, string subTitle, string doneTitle, string cancelTitle = null, System.Action done = null, System.Action cancel = null, bool showClose = false)
        {

            AlertDialog = new Dialog((Context)ServiceProvider.GetService<IAppShell>().GetCurrrentView());
            // The buttons close this alert, so an alert opened over an earlier one leaves the
            // earlier one to be answered and closed by its own buttons.
            Dialog alert = AlertDialog;
            AlertDialog.Window.RequestFeature(WindowFeatures.NoTitle);
            AlertDialog.SetContentView(Resource.Layout.dialog_navigation_text);
            // The height wraps the content, so the alert grows with its text while the width
            // stays fixed.
            AlertDialog.Window.SetLayout(AlertWidth, ViewGroup.LayoutParams.WrapContent);
            AlertDialog.SetCancelable(false);
            AlertDialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            // The same radius is used for the window background and for every button.
            int dp = ConvertPixelsToDp(RoundRadiusPixels);
            var gradientDrawable = new GradientDrawable();
            gradientDrawable.SetColor(BackColor);
            gradientDrawable.SetCornerRadius(dp);
            AlertDialog.Window.SetBackgroundDrawable(gradientDrawable);

            TextView titleView = AlertDialog.FindViewById<TextView>(Resource.Id.Title);
            SetTextViewParams(titleView, title, TitleTextSize, TextColor);

            // The alert's text view is kept local, so the shared DetailsProgress stays on the
            // progress dialog.
            TextView detailsView = AlertDialog.FindViewById<TextView>(Resource.Id.Details);
            SetTextViewParams(detailsView, subTitle, SubTitleTextSize, TextColor);
            detailsView.MovementMethod = new ScrollingMovementMethod();

            TextView yesView = AlertDialog.FindViewById<TextView>(Resource.Id.yes);
            TextView noView = AlertDialog.FindViewById<TextView>(Resource.Id.no);
            ImageView closeView = AlertDialog.FindViewById<ImageView>(Resource.Id.Close);
            TextView OkView = AlertDialog.FindViewById<TextView>(Resource.Id.Ok);

            yesView.SetTextColor(BtnDoneTextColor);
            noView.SetTextColor(BtnCancelTextColor);

            OkView.SetTextColor(BtnDoneTextColor);

            yesView.SetTextSize(ComplexUnitType.Dip, TitleTextSize); ;
            noView.SetTextSize(ComplexUnitType.Dip, TitleTextSize);
            OkView.SetTextSize(ComplexUnitType.Dip, TitleTextSize);

            // One drawable is shared by the yes and OK buttons; each branch below shows only one
            // of the two.
            var gradientDrawableBtnOk = new GradientDrawable();
            gradientDrawableBtnOk.SetColor(BtnOKColor);
            gradientDrawableBtnOk.SetCornerRadius(dp);
            yesView.SetBackgroundDrawable(gradientDrawableBtnOk);
            OkView.SetBackgroundDrawable(gradientDrawableBtnOk);

            var gradientDrawableBtnCancel = new GradientDrawable();
            gradientDrawableBtnCancel.SetColor(BtnCancelColor);
            gradientDrawableBtnCancel.SetCornerRadius(dp);
            noView.SetBackgroundDrawable(gradientDrawableBtnCancel);

            // The close icon only closes the alert and runs neither callback.
            if (!showClose)
            {
                closeView.Visibility = ViewStates.Gone;
            }
            else
            {
                closeView.Visibility = ViewStates.Visible;
                closeView.Click += delegate
                {
                    alert.Dismiss();
                };
            }

            // have cancel , have done
            if (cancelTitle != null && doneTitle != null)
            {
                // The single OK button is hidden because the yes/no pair carries both actions.
                OkView.Visibility = ViewStates.Gone;

                yesView.Visibility = ViewStates.Visible;// have done
                noView.Visibility = ViewStates.Visible; // have cancel


                yesView.Text = doneTitle;
                noView.Text = cancelTitle;

                if (done != null)
                {
                    yesView.Click += delegate
                    {
                        alert.Dismiss();
                        done();
                    };
                }
                else
                {
                    yesView.Click += delegate
                    {
                        alert.Dismiss();
                    };
                }

                if (cancel != null)
                {
                    noView.Click += delegate
                    {
                        alert.Dismiss();
                        cancel();
                    };
                }
                else
                {
                    noView.Click += delegate
                    {
                        alert.Dismiss();
                    };
                }
            }

            // have cancel , no done =ok
            else if (cancelTitle != null)
            {
                // The OK button carries the cancel title and runs the cancel callback.
                OkView.Visibility = ViewStates.Visible;
                OkView.Text = cancelTitle;
                if (cancel != null)
                {
                    OkView.Click += delegate
                    {
                        alert.Dismiss();
                        cancel();
                    };
                }
                else
                {
                    OkView.Click += delegate
                    {
                        alert.Dismiss();
                    };
                }
            }

            // have no cancel , have done
            else if (doneTitle != null)
            {
                // The OK button carries the done title and runs the done callback.
                OkView.Visibility = ViewStates.Visible;
                OkView.Text = doneTitle;
                if (done != null)
                {
                    OkView.Click += delegate
                    {
                        alert.Dismiss();
                        done();
                    };
                }
                else
                {
                    OkView.Click += delegate
                    {
                        alert.Dismiss();
                    };
                }
            }
            // The static AlertDialog still holds the alert just built, since nothing has replaced
            // it during this call.
            ShowAlert();
        }


        /// <summary>
        /// A null view is skipped; the size is given in dip, so it scales with screen density.
        /// </summary>
        public void SetTextViewParams(TextView textView, string text, int textSize, Color textColor)
        {
            if (textView != null)
            {
                textView.SetTextSize(ComplexUnitType.Dip, textSize);
                textView.Text = text;
                textView.SetTextColor(textColor);
            }
        }

        /// <summary>
        /// Exactly three values are read as red, green and blue with full opacity, for example
        /// [255, 0, 0] gives opaque red; any other length gives white, and a null array throws.
        /// </summary>
        public static Color GetColor(int[] rgbValues)
        {
            Color color = Color.White;
            if (rgbValues.Length == 3)
            {
                color = new Color(rgbValues[0], rgbValues[1], rgbValues[2]);
            }
            return color;
        }

        /// <summary>
        /// Only dialogs built after this call use the new colour.
        /// </summary>
        public static void SetBackColor(Color backColor)
        {
            BackColor = backColor;
        }
    }
}
