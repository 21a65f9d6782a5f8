/*
 * Dialog subclass that also implements IDialog, letting shared code close it through Close.
 * Constructors forward to the matching Dialog constructors; only the context and
 * context-plus-theme forms are public, so other code creates it through those.
 */
using Android.App;
using Android.Content;
using System;

namespace Jalnerio.aNative.Core.Android.Ext
{
    public class CustomDialog:Dialog,IDialog
    {
        protected CustomDialog(Context context, bool cancelable, EventHandler cancelHandler):base(context,cancelable,cancelHandler)
        {

        }

        protected CustomDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer):base(javaReference, transfer)
        {

        }

        public CustomDialog(Context context) : base(context)
        {
        }

        protected CustomDialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : base(context, cancelable, cancelListener)
        {
        }

        public CustomDialog(Context context, int theme) : base(context, theme)
        {
        }

        /// <summary>
        /// Satisfies IDialog by dismissing the dialog.
        /// </summary>
        public void Close()
        {
            Dismiss();
        }
    }
}
