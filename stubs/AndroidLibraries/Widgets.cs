// Stands in for the Xamarin bindings of Com.Syncfusion.Barcode (SfBarcode), AndroidHUD (AndHUD) and
// Creuna.MonoDroid.PageHelper (PageIndicator): views that keep what the screen text shows.
using System;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Com.Syncfusion.Barcode
{
    public class Code39Settings : Java.Lang.Object
    {
        public float BarHeight { get; set; }
        public float NarrowBarWidth { get; set; }
    }

    /// <summary>A barcode view; the screen text shows its symbology and code.</summary>
    public class SfBarcode : View
    {
        public SfBarcode(Context context) : base(context) { }

        public string Text { get; set; }
        public Com.Syncfusion.Barcode.Enums.BarcodeSymbolType Symbology { get; set; }
        public Java.Lang.Object SymbologySettings { get; set; }
        public Typeface TextFont { get; set; }
        public float TextSize { get; set; }

        internal override string Describe() => Symbology + " \"" + Text + "\"";
    }
}

namespace Com.Syncfusion.Barcode.Enums
{
    public enum BarcodeSymbolType { Code39 = 0 }
}

namespace AndroidHUD
{
    public enum MaskType { None = 1, Clear = 2, Black = 3 }

    /// <summary>Its toast shows on top of the screen for the time given.</summary>
    public class AndHUD
    {
        public static AndHUD Shared { get; } = new AndHUD();

        public void ShowToast(Context context, string status, MaskType maskType, TimeSpan? timeout, bool centered, Action clickCallback, Action cancelCallback) =>
            Device.ShowToast(status, (int)(timeout ?? TimeSpan.FromSeconds(1)).TotalMilliseconds);
    }
}

namespace Creuna.MonoDroid.PageHelper
{
    public enum DotTypes { Circle = 0, Drawable = 1 }

    /// <summary>Page dots; the screen text shows the active dot.</summary>
    public class PageIndicator : View
    {
        public PageIndicator(Context context) : base(context) { }
        public PageIndicator(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public PageIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public PageIndicator(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public int DotCount { get; set; }
        public int ActiveDot { get; set; }
        public Drawable DotDrawable { get; set; }
        public int DotSpacing { get; set; }
        public DotTypes DotType { get; set; }

        internal override string Describe() => "dot " + ActiveDot + " of " + DotCount;
    }

    public partial class Resource
    {
        public static class Drawable
        {
            public const int gd_page_indicator_dot = 0x7f200001;
        }
    }
}
