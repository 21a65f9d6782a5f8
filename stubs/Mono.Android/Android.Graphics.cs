// Stands in for Xamarin.Android's Mono.Android binding: Android.Graphics, Android.Graphics.Drawables, Android.Media,
// Android.Text and Android.Text.Method. Nothing is drawn or played: these keep only what the screen text shows.
using System;
using System.Globalization;
using System.IO;
using Android.Content;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a)
        {
            argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
        }

        public static Color Black => new Color(unchecked((int)0xff000000));
        public static Color DarkGray => new Color(unchecked((int)0xff444444));
        public static Color Gray => new Color(unchecked((int)0xff888888));
        public static Color LightGray => new Color(unchecked((int)0xffcccccc));
        public static Color Red => new Color(unchecked((int)0xffff0000));
        public static Color Transparent => new Color(0);
        public static Color White => new Color(-1);

        /// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            // Android requires the leading '#', throws IllegalArgumentException without it, and
            // also accepts names such as "red". Here the '#' is optional, and a name fails in
            // uint.Parse with a FormatException.
            var hex = colorString.TrimStart('#');
            var value = uint.Parse(hex, NumberStyles.HexNumber);
            return new Color(unchecked((int)(hex.Length <= 6 ? value | 0xff000000 : value)));
        }

        public int ToArgb() => argb;

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => "#" + argb.ToString("x8");
    }

    [Flags]
    public enum PaintFlags { UnderlineText = 8 }

    public enum TypefaceStyle { Normal = 0, Bold = 1 }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface Default { get; } = new Typeface();
        public static Typeface DefaultBold { get; } = new Typeface();

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface();
    }

    public class Path : Java.Lang.Object { }

    public class Bitmap : Java.Lang.Object
    {
        public Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight);

        /// <summary>
        /// Nothing is written to the stream, yet true is returned; Android writes the encoded
        /// image.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream) => true;

        public sealed class CompressFormat : Java.Lang.Object
        {
            public static readonly CompressFormat Png = new CompressFormat();
        }
    }

    /// <summary>Every image decodes to a 100 x 100 bitmap: the device does not draw.</summary>
    public static class BitmapFactory
    {
        /// <summary>
        /// opts is ignored, so InSampleSize does not shrink the result as it does on Android, where
        /// a value of 2 halves each side.
        /// </summary>
        public static Bitmap DecodeFile(string pathName, Options opts) => File.Exists(pathName) ? new Bitmap(100, 100) : null;

        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap(100, 100);

        public static Bitmap DecodeStream(Stream stream) => stream == null ? null : new Bitmap(100, 100);

        public class Options : Java.Lang.Object
        {
            public int InSampleSize { get; set; }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal int ResourceId;

        /// <summary>
        /// Android returns null for a path it cannot decode; this stub returns a drawable for any
        /// path.
        /// </summary>
        public static Drawable CreateFromPath(string pathName) => new Drawable();

        public override string ToString() => Device.ResourceName(ResourceId, "Drawable", "Mipmap", "Color") ?? GetType().Name;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }

    public class AnimationDrawable : Drawable { }

    public class GradientDrawable : Drawable
    {
        public void SetColor(int argb) { }

        public void SetCornerRadius(float radius) { }

        public void SetStroke(int width, int color) { }

        public void SetStroke(int width, int color, float dashWidth, float dashGap) { }
    }
}

namespace Android.Media
{
    public enum MediaError { Unknown = 1 }

    public class MediaPlayer : Java.Lang.Object
    {
        public static MediaPlayer Create(Context context, int resid)
        {
            Device.OpenResource(resid, "Raw").Dispose();
            return new MediaPlayer();
        }

        public void Start() { }

        public void Stop() { }

        public interface IOnCompletionListener : Android.Runtime.IJavaObject
        {
            void OnCompletion(MediaPlayer mp);
        }

        public interface IOnErrorListener : Android.Runtime.IJavaObject
        {
            bool OnError(MediaPlayer mp, MediaError what, int extra);
        }

        public interface IOnPreparedListener : Android.Runtime.IJavaObject
        {
            void OnPrepared(MediaPlayer mp);
        }
    }

    public class Ringtone : Java.Lang.Object
    {
        readonly string uri;

        internal Ringtone(string uri)
        {
            this.uri = uri;
        }

        /// <summary>The device keeps what it played (Device.Played) and writes it to its log.</summary>
        public void Play()
        {
            Device.Played.Add(uri);
            Device.LogWriter?.WriteLine("played " + uri);
        }
    }

    public static class RingtoneManager
    {
        public static Ringtone GetRingtone(Context context, Android.Net.Uri uri) => new Ringtone(uri.ToString());
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1, ClassNumber = 2, ClassPhone = 3, TextVariationEmailAddress = 0x20,
        TextVariationPassword = 0x80, NumberFlagDecimal = 0x2000, TextFlagMultiLine = 0x20000
    }

    public interface ISpanned : Java.Lang.ICharSequence { }

    public interface IInputFilter : Android.Runtime.IJavaObject
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    /// <summary>The text of a field that a filter is asked about.</summary>
    internal sealed class SpannedString : Java.Lang.Object, ISpanned
    {
        readonly string text;

        public SpannedString(string text)
        {
            this.text = text;
        }

        public override string ToString() => text;
    }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int max;

        public InputFilterLengthFilter(int max)
        {
            this.max = max;
        }

        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var keep = max - (dest.ToString().Length - (dend - dstart));
            if (keep >= end - start)
                return null;
            // Android also moves the cut back one char when it would split a surrogate pair; this
            // stub cuts at keep as it is.
            return new Java.Lang.String(keep <= 0 ? "" : source.ToString().Substring(start, keep));
        }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public string Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs { }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }

    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }
}
