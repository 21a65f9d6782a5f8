/*
 * Dialog base class that adds nothing to AlertDialog: its five constructors are protected and pass
 * their arguments to the matching base constructor, so only subclasses can create instances.
 */
using Android.App;
using Android.Content;
using System;

namespace Jalnerio.aNative.Core.Android.Ext
{
    public class CustomAlertDialog:global::Android.App.AlertDialog
    {
        protected CustomAlertDialog(Context context, bool cancelable, EventHandler cancelHandler):base(context, cancelable, cancelHandler)
        {

        }

        /// <summary>
        /// Wraps an existing Java object by its handle; transfer sets who owns that reference.
        /// </summary>
        protected CustomAlertDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer):base(javaReference, transfer)
        {

        }

        protected CustomAlertDialog(Context context) : base(context)
        {
        }

        protected CustomAlertDialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : base(context, cancelable, cancelListener)
        {
        }

        protected CustomAlertDialog(Context context, int theme) : base(context, theme)
        {
        }
    }
}
