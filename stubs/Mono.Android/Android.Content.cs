// Stands in for Xamarin.Android's Mono.Android binding: Android.Content, Android.Content.PM and Android.Content.Res.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string KeyguardService = "keyguard";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";

        public Context() { }

        public Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public virtual Resources Resources => Resources.Shared;
        public virtual string PackageName => Device.PackageName;
        public virtual PackageManager PackageManager => PackageManager.Shared;
        public virtual ContentResolver ContentResolver => ContentResolver.Shared;
        public virtual ApplicationInfo ApplicationInfo => ApplicationInfo.Shared;
        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return new Android.Views.LayoutInflater(this);
                case NotificationService: return new Android.App.NotificationManager();
                case KeyguardService: return new Android.App.KeyguardManager();
                case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
            }
            return null;
        }

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this, intent, null);

        /// <summary>
        /// Android returns the ComponentName of the service it started, or null when no service
        /// matches; this stub always returns null after handing the intent to Device.StartService.
        /// </summary>
        public virtual ComponentName StartService(Intent intent)
        {
            Device.StartService(this, intent);
            return null;
        }

        public virtual void SendBroadcast(Intent intent) => Device.Broadcasts.Add(intent);

        public virtual Permission CheckSelfPermission(string permission) => Device.CheckPermission(permission);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);
    }

    public enum FileCreationMode { Private = 0 }

    public abstract class ContentProvider : Java.Lang.Object
    {
        public Context Context { get; internal set; }

        public abstract bool OnCreate();
    }

    public class ComponentName : Java.Lang.Object { }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }

        public ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Android returns the context this wrapper was built around; this stub keeps no base
        /// context, so the wrapper returns itself.
        /// </summary>
        public Context BaseContext => this;
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        NoHistory = 0x40000000
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        /// <summary>The activity or service class that the intent names, if it names one.</summary>
        public Type ComponentType { get; set; }
        public List<string> Categories { get; } = new List<string>();
        public Bundle Extras { get; } = new Bundle();

        /// <summary>
        /// The title is dropped here, while Android also stores it in the chooser intent as its
        /// title extra.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser).PutExtra(ExtraIntent, target);

        public Intent PutExtra(string name, object value)
        {
            Extras.Values[name] = value;
            return this;
        }

        public bool HasExtra(string name) => Extras.ContainsKey(name);

        public string GetStringExtra(string name) => Extras.GetString(name);

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            Categories.Add(category);
            return this;
        }

        public override string ToString() => (ComponentType?.FullName ?? Action) + (Data != null ? " " + Data : "");
    }

    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Exception { }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public interface IDialogInterfaceOnCancelListener : Android.Runtime.IJavaObject { }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
    }

    /// <summary>Preferences kept as a JSON file under the device folder.</summary>
    public class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string path;

        SharedPreferences(string name)
        {
            path = Path.Combine(Device.Folder, "shared_prefs", name + ".json");
        }

        public static SharedPreferences Open(string name) => new SharedPreferences(name);

        Dictionary<string, string> Read() => File.Exists(path)
            ? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
            : new Dictionary<string, string>();

        public string GetString(string key, string defValue) => Read().TryGetValue(key, out var value) ? value : defValue;

        public void PutString(string key, string value)
        {
            var values = Read();
            values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, System.Text.Json.JsonSerializer.Serialize(values));
        }
    }

    /// <summary>Answers queries over the device's contacts.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Shared = new ContentResolver();

        /// <summary>
        /// Android asks the provider behind the uri; this stub ignores projection, selection and
        /// sortOrder and reads only Device.Contacts. The id comes from selectionArgs[0], or else
        /// from the uri's last segment, so ".../contacts/2" gives one row for contact index 2, and
        /// an id that is not a valid index gives an empty cursor.
        /// </summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var contacts = Device.Contacts;
            var rows = new List<Dictionary<string, string>>();
            var text = uri.ToString();
            var id = selectionArgs != null && selectionArgs.Length > 0 ? selectionArgs[0] : text.Substring(text.LastIndexOf('/') + 1);
            if (int.TryParse(id, out var index) && index >= 0 && index < contacts.Count)
            {
                rows.Add(new Dictionary<string, string>
                {
                    ["_id"] = id,
                    ["display_name"] = contacts[index].Name,
                    ["has_phone_number"] = string.IsNullOrEmpty(contacts[index].Phone) ? "0" : "1",
                    ["data1"] = contacts[index].Phone
                });
            }
            return new Android.Database.ListCursor(rows);
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 0x10000 }

    [Flags]
    public enum ApplicationInfoFlags { Debuggable = 2 }

    public class ApplicationInfo : Java.Lang.Object
    {
        internal static readonly ApplicationInfo Shared = new ApplicationInfo();

        /// <summary>
        /// This stub fixes the flags to Debuggable, where Android reports the flags of the
        /// installed app.
        /// </summary>
        public ApplicationInfoFlags Flags => ApplicationInfoFlags.Debuggable;

        public string PackageName => Device.PackageName;
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }

        public ApplicationInfo ApplicationInfo => ApplicationInfo.Shared;
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Shared = new PackageManager();

        /// <summary>
        /// The package name is ignored here, where Android throws
        /// PackageManager.NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = Device.VersionName };

        /// <summary>An intent for the app's MainLauncher activity.</summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            var type = Device.LauncherActivity();
            return type == null ? null : new Intent(null, type).AddCategory(Intent.CategoryLauncher);
        }

        /// <summary>
        /// The intent and flags are ignored. Every query yields the launcher activity, or an empty
        /// list when there is none, where Android lists the activities that match the intent.
        /// </summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var type = Device.LauncherActivity();
            return type == null ? new List<ResolveInfo>() : new List<ResolveInfo> { new ResolveInfo { ActivityInfo = new ActivityInfo { Name = type.FullName } } };
        }

        /// <summary>Every intent resolves: the device stands for the other apps too.</summary>
        public ResolveInfo ResolveActivity(Intent intent, PackageInfoFlags flags) => new ResolveInfo { ActivityInfo = new ActivityInfo { Name = intent.ToString() } };
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Shared = new Resources();

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            Device.CheckResource(id, "Drawable", "Mipmap", "Color");
            return new Android.Graphics.Drawables.Drawable { ResourceId = id };
        }

        /// <summary>Looks the name up in the app's Resource class ("android:" names in the framework's); 0 when unknown.</summary>
        public int GetIdentifier(string name, string defType, string defPackage) => Device.Identifier(name, defType);

        public class NotFoundException : Exception
        {
            public NotFoundException(string name) : base(name) { }
        }
    }
}
