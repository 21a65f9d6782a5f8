using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    /// <summary>
    /// The scanner's overlay (layout scanner_customeroverlay): the flash, manual-entry and logo buttons, the laser and
    /// the strip of scanned items, drawn over the camera.
    /// </summary>
    public class CustomOverlayScannerView : RelativeLayout
    {
        public CustomOverlayScannerView(Context context) : base(context)
        {
        }

        public CustomOverlayScannerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
