using System;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.AlertDialog
{
    /// <summary>
    /// The platform's alerts: a modal progress, success and failure notices that hide themselves
    /// after delay ms, one- or two-button alerts and toasts.
    /// </summary>
    public interface IAlertDialog
    {
        void ConfigureAlert(int titleTextSize, int subTitleTextSize, int alertWidth, int[] backColor, int[] textColor, int[] btnCancelColor, int[] btnDoneColor, int[] btnCancelTextColor, int[] btnDoneTextColor, int roundRadiusPixels);
        void ShowAlert(string title, string subTitle, string doneTitle, string cancelTitle = null, Action done = null, Action cancel = null, bool showClose = false);
        void ShowProgress(string title);
        void HideProgress();
        void Failed(string title, int delay = 1000);
        void Succeeded(string title, int delay = 1000);
        void ShowMessage(string title, bool centered = true, int delay = 1000);
        void ShowMessage(object context, string title, bool centered = true, int delay = 1000);
        void SetBackgroundColor(object color);
        void SetButtonsColor(object textColorDone, object backgroundColorDone);
        void SetButtonsColor(object textColorDone, object backgroundColorDone, object textColorCancel, object backgroundColorCancel);
    }

    /// <summary>
    /// The registered IAlertDialog. Code inside a Jalnerio.aNative.Core.* namespace must write
    /// AlertDialog.AlertDialog, because the simple name finds the namespace first.
    /// </summary>
    public static class AlertDialog
    {
        public static IAlertDialog Current
        {
            get { return ServiceProvider.GetService<IAlertDialog>(); }
        }
    }
}
