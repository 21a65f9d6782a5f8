// Stands in for Xamarin.Android's Mono.Android binding: Android (Manifest, Resource), Android.Runtime, Android.OS,
// Android.Net, Android.Util, Android.Database, Android.Provider, Android.Preferences and Android.Accounts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadContacts = "android.permission.READ_CONTACTS";
            public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
        }
    }

    /// <summary>The framework's own resource ids (android:id/...).</summary>
    public sealed partial class Resource
    {
        public static class Id
        {
            public const int Content = 0x01020002;
            public const int Button1 = 0x01020019;
            public const int Button2 = 0x0102001a;
            public const int Message = 0x0102000b;
            public const int Title = 0x01020016;
            public const int List = 0x0102000a;
            public const int Search_src_text = 0x01020030;
            public const int Search_close_btn = 0x01020031;
            public const int DatePicker = 0x01020032;
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute { }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised by the device's main thread for an exception that nothing caught.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static bool Raise(Exception exception)
        {
            var handler = UnhandledExceptionRaiser;
            handler?.Invoke(null, new RaiseThrowableEventArgs(exception));
            return handler != null;
        }
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public bool ContainsKey(string key) => Values.ContainsKey(key);

        public bool GetBoolean(string key) => Values.TryGetValue(key, out var value) && value is bool flag && flag;

        public string GetString(string key) => Values.TryGetValue(key, out var value) ? value as string : null;

        public void PutBoolean(string key, bool value) => Values[key] = value;

        public void PutString(string key, string value) => Values[key] = value;

        public ICollection<string> KeySet() => Values.Keys;
    }

    public enum BuildVersionCodes { Lollipop = 21, M = 23, O = 26, P = 28 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at P (API 28) in this stub, whatever is asked, where Android reports the
            /// running device's API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public interface IBinder { }

    public class Message : Java.Lang.Object { }

    public class Handler : Java.Lang.Object
    {
        public bool Post(Action action)
        {
            Device.Post(action);
            return true;
        }
    }

    public static class Process
    {
        /// <summary>
        /// Always 1 here, where Android returns the calling process's real id.
        /// </summary>
        public static int MyPid() => 1;

        /// <summary>Ends the app on the device: every activity, dialog and service goes.</summary>
        public static void KillProcess(int pid) => Device.Kill();
    }

    /// <summary>Runs in the background, then posts the result to the main thread.</summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        protected abstract TResult RunInBackground(params TParams[] @params);

        protected virtual void OnPostExecute(TResult result) { }

        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            // A second Execute on the same task runs it again here, where Android throws
            // IllegalStateException for a task already run. OnPreExecute and progress are also
            // never called.
            Task.Run(() =>
            {
                var result = RunInBackground(@params);
                Device.Post(() => OnPostExecute(result));
            });
            return this;
        }
    }

    public class Environment { }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string text) => new Uri(text);

        public override string ToString() => text;
    }
}

namespace Android.Util
{
    public interface IAttributeSet { }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// A new instance starts at density 3 and 1080 × 1920 here, where Android's starts at zero
        /// until filled from a display.
        /// </summary>
        public float Density { get; set; } = 3;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
    }

    /// <summary>Writes to Device.LogWriter when one is set.</summary>
    public static class Log
    {
        /// <summary>
        /// Always returns 0, where Android returns the number of bytes written.
        /// </summary>
        public static int Info(string tag, string message) => Write("I", tag, message);

        public static int Error(string tag, string message) => Write("E", tag, message);

        public static int Error(string tag, string format, params object[] args) => Write("E", tag, string.Format(format, args));

        static int Write(string level, string tag, string message)
        {
            Device.LogWriter?.WriteLine(level + "/" + tag + ": " + message);
            return 0;
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        bool MoveToFirst();
        int GetColumnIndex(string column);
        string GetString(int index);
        void Close();
    }

    /// <summary>Rows of named columns over the device's data.</summary>
    internal class ListCursor : Java.Lang.Object, ICursor
    {
        readonly List<Dictionary<string, string>> rows;
        readonly List<string> columns;
        int position = -1;

        public ListCursor(List<Dictionary<string, string>> rows)
        {
            this.rows = rows;
            columns = rows.SelectMany(row => row.Keys).Distinct().ToList();
        }

        public bool MoveToFirst() => (position = rows.Count > 0 ? 0 : -1) == 0;

        public int GetColumnIndex(string column) => columns.IndexOf(column);

        public string GetString(int index) => rows[position].TryGetValue(columns[index], out var value) ? value : null;

        public void Close() { }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionSecuritySettings = "android.settings.SECURITY_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// The resolver is ignored and every name but android_id gives null, where Android
            /// reads any secure setting.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Device.AndroidId : null;
        }
    }

    public static class ContactsContract
    {
        public static class Contacts
        {
            public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.contacts/contacts");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string DisplayName = "display_name";
                public const string HasPhoneNumber = "has_phone_number";
            }
        }

        public static class CommonDataKinds
        {
            public static class Phone
            {
                public const string ContentType = "vnd.android.cursor.dir/phone_v2";

                public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");

                public static class InterfaceConsts
                {
                    public const string Id = "_id";
                    public const string Number = "data1";
                }
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        /// <summary>
        /// The context is ignored: every call opens the same store, named default.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => SharedPreferences.Open("default");
    }

    public class PreferenceActivity : Android.App.Activity { }

    /// <summary>Shows the preferences of an XML resource as the rows of a list (android:id/list), each by its key. A tapped
    /// RingtonePreference opens the phone's tone picker and keeps the picked tone's URI in the default shared preferences
    /// under its key.</summary>
    public class PreferenceFragment : Android.App.Fragment
    {
        readonly List<System.Xml.Linq.XElement> preferences = new List<System.Xml.Linq.XElement>();

        static string Key(System.Xml.Linq.XElement preference) => (string)preference.Attribute(Device.AndroidXml + "key");

        public void AddPreferencesFromResource(int preferencesResId)
        {
            // Only the root's direct children become rows, so a PreferenceCategory shows as one
            // row here, where Android lists its preferences too.
            using (var stream = Device.OpenResource(preferencesResId, "Xml"))
                preferences.AddRange(System.Xml.Linq.XDocument.Load(stream).Root.Elements());
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var list = new Android.Widget.ListView(Activity) { Id = Android.Resource.Id.List };
            list.Adapter = new Android.Widget.ArrayAdapter(Activity, 0, preferences.Select(Key).ToList());
            list.ItemClick += (sender, e) =>
            {
                var preference = preferences[e.Position];
                // Only a RingtonePreference reacts to a tap here, where Android also toggles check
                // boxes, opens list and text dialogs, and so on.
                if (preference.Name.LocalName == "RingtonePreference")
                    Device.PickTone(Activity, uri => ((SharedPreferences)PreferenceManager.GetDefaultSharedPreferences(Activity)).PutString(Key(preference), uri));
            };
            return list;
        }
    }
}

namespace Android.Accounts
{
    public class Account : Java.Lang.Object
    {
        public Account(string name, string type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public string Type { get; }
    }
}
