using System;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.Native.Core.ServiceInterfaces.InputDialog
{
    public enum InputDialogKeyboardTypeEnum
    {
        Default,
        Text,
        Number,
        NumberPunctuation
    }

    /// <summary>
    /// The platform's one-line input prompt. handleInputAction gets the text and whether it is
    /// valid.
    /// </summary>
    public interface IInputDialog
    {
        void ShowDialog(string title, object context, string placeHolder, Action<string, bool> handleInputAction, Action cancelAlertAction = null);
        void ShowDialog(string title, object context, string placeHolder, string buttonOKText, Action<string, bool> handleInputAction, string buttonCancelText, Action cancelAlertAction = null, InputDialogKeyboardTypeEnum inputDialogKeyboardType = InputDialogKeyboardTypeEnum.Text);
    }

    /// <summary>
    /// The registered IInputDialog.
    /// </summary>
    public static class InputDialog
    {
        public static IInputDialog Current
        {
            get { return ServiceProvider.GetService<IInputDialog>(); }
        }
    }
}
