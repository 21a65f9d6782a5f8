// Stands in for Xamarin.Android's Mono.Android binding: the Java.* and Javax.* types that the app calls.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>Base of every bound Java object; here a plain .NET object.</summary>
    public class Object : IDisposable, IJavaObject
    {
        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer) { }

        /// <summary>
        /// Always zero in this stub, where Mono.Android gives the object's JNI reference.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;

        public Class Class => new Class(GetType());

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static explicit operator string(Object value) => value?.ToString();

        public static implicit operator Object(int value) => new Integer(value);

        public static explicit operator int(Object value) => ((Integer)value).IntValue();
    }

    public class Class : Object
    {
        readonly Type type;

        public Class(Type type)
        {
            this.type = type;
        }

        public string SimpleName => type.Name;
    }

    public interface ICharSequence { }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }

    public sealed class Integer : Object
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public int IntValue() => value;

        public static int ParseInt(string text) => int.Parse(text);

        public override string ToString() => value.ToString();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }

        /// <summary>
        /// Always returns true and changes nothing here, unlike Java, which sets the permission and
        /// returns false when it cannot.
        /// </summary>
        public bool SetReadable(bool readable, bool ownerOnly) => true;
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        readonly string url;

        public URL(string url)
        {
            this.url = url;
        }

        /// <summary>Fetches the address over HTTP.</summary>
        public System.IO.Stream OpenStream()
        {
            Android.Device.CheckReachable(url);
            return new System.Net.Http.HttpClient().GetStreamAsync(url).Result;
        }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        public static UUID FromString(string text) => new UUID(Guid.Parse(text));

        public override string ToString() => value.ToString();
    }
}

namespace Java.Util.Concurrent
{
    public sealed class TimeUnit : Java.Lang.Object
    {
        readonly long millis;

        TimeUnit(long millis)
        {
            this.millis = millis;
        }

        public static TimeUnit Seconds { get; } = new TimeUnit(1000);

        /// <summary>
        /// Nothing here caps an overflowing product, as Java's TimeUnit does at Long.MAX_VALUE or
        /// Long.MIN_VALUE.
        /// </summary>
        public long ToMillis(long duration) => duration * millis;
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute { }
}

namespace Javax.Crypto
{
    public class BadPaddingException : Exception { }

    public class IllegalBlockSizeException : Exception { }

    /// <summary>A cipher that hands its input back: the device has no key store.</summary>
    public class Cipher : Java.Lang.Object
    {
        /// <summary>
        /// The transformation is ignored here, while Java throws for one it does not support.
        /// </summary>
        public static Cipher GetInstance(string transformation) => new Cipher();

        public byte[] DoFinal(byte[] input) => input;
    }
}
