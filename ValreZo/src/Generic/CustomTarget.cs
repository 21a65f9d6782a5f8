/*
 * Picasso load target that passes a loaded bitmap to OnLoaded, which is called without a null
 * check and so must be assigned first, and shows a short message when loading fails.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Jalnerio.aNative.Core.AlertDialog;
using Square.Picasso;

namespace ValreZo.Generic
{
    public class CustomTarget : Java.Lang.Object, ITarget
    {
        public Action<Bitmap> OnLoaded;

        public void OnBitmapFailed(Drawable p0)
        {
            AlertDialog.Current.ShowMessage("OnBitmapFailed:", true, 1000);
        }

        public void OnBitmapLoaded(Bitmap p0, Picasso.LoadedFrom p1)
        {
            OnLoaded(p0);
        }

        public void OnPrepareLoad(Drawable p0)
        {
        }
    }
}
