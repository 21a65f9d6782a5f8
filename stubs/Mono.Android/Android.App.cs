// Stands in for Xamarin.Android's Mono.Android binding: Android.App. Activities, services, fragments and dialogs are
// run by the device (Device.cs): it calls their lifecycle methods on its main thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public string Label { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>A content provider of the manifest (a library's is merged in): the device makes it when the app starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities)
        {
            Authorities = authorities;
        }

        public string[] Authorities { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }

    public class Application : ContextWrapper
    {
        static readonly Context defaultContext = new ContextWrapper();

        public Application()
        {
            Device.App = this;
        }

        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Device.App = this;
        }

        /// <summary>The application object (a plain context before the app is made).</summary>
        public static Context Context => Device.App ?? defaultContext;

        public virtual void OnCreate() { }

        public virtual void OnLowMemory() { }
    }

    public class ActionBar : Java.Lang.Object
    {
        public View CustomView { get; set; }
    }

    public class Activity : ContextWrapper
    {
        internal View Root;
        internal Activity ResultTo;
        internal int RequestCode;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Started, Stopped, Resumed, Destroyed;
        internal readonly List<Fragment> Fragments = new List<Fragment>();
        FragmentManager fragmentManager;

        public Activity() { }

        public Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Intent Intent { get; set; }
        public Application Application => Device.App;
        public Window Window { get; } = new Window();
        /// <summary>
        /// Always null in this stub, unlike Android, which gives the activity's action bar when its
        /// theme has one.
        /// </summary>
        public ActionBar ActionBar => null;
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
        public bool IsTaskRoot => Device.Activities.FirstOrDefault() == this;
        public bool IsFinishing { get; internal set; }
        public ScreenOrientation RequestedOrientation { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        /// <summary>
        /// The saved state is always null here, so an activity is never rebuilt from a Bundle as
        /// Android does after a configuration change.
        /// </summary>
        internal void PerformCreate() => OnCreate(null);
        /// <summary>The activity's fragments start after it and stop with it.</summary>
        internal void PerformStart()
        {
            OnStart();
            Fragments.ForEach(fragment => fragment.PerformStart());
        }
        internal void PerformRestart() => OnRestart();
        /// <summary>The activity's fragments resume after it and pause before it.</summary>
        internal void PerformResume()
        {
            OnResume();
            Fragments.ForEach(fragment => fragment.PerformResume());
        }

        internal void PerformPause()
        {
            // Fragments are only marked paused, and their OnPause is never called in this stub,
            // unlike Android, which pauses each fragment with its activity.
            Fragments.ForEach(fragment => fragment.Resumed = false);
            OnPause();
        }
        internal void PerformStop()
        {
            Fragments.ForEach(fragment => fragment.Started = false);
            OnStop();
        }
        internal void PerformDestroy() => OnDestroy();
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        public void SetContentView(int layoutResID) => Root = Device.Inflate(this, layoutResID);

        public void SetContentView(View view) => Root = view;

        /// <summary>Null before a content view is set, but for android:id/content, the window's content frame.</summary>
        public T FindViewById<T>(int id) where T : View
        {
            if (Root == null && id == Android.Resource.Id.Content)
                Root = new FrameLayout(this) { Id = id };
            return Root?.FindViewById<T>(id);
        }

        public View FindViewById(int id) => FindViewById<View>(id);

        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
            Device.CheckResource(enterAnim, "Animation");
            Device.CheckResource(exitAnim, "Animation");
        }

        /// <summary>Leaves the back stack (on the main thread's next turn); the one beneath resumes.</summary>
        public virtual void Finish() => Device.Finish(this);

        public void SetResult(Result resultCode, Intent data = null)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(this, intent, requestCode);

        public void RunOnUiThread(Action action) => Device.RunOnUiThread(action);

        public void RequestPermissions(string[] permissions, int requestCode) => Device.RequestPermissions(this, permissions, requestCode);

        /// <summary>
        /// Always false in this stub, while Android gives true after the user has refused the
        /// permission without asking not to be asked again.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;
    }

    public class Service : ContextWrapper
    {
        public Service() { }

        public Service(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application => Device.App;

        public virtual void OnCreate() { }

        public virtual IBinder OnBind(Intent intent) => null;

        /// <summary>
        /// The default here is NotSticky, unlike Android, whose default onStartCommand returns
        /// Sticky.
        /// </summary>
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.NotSticky;

        public virtual void OnTaskRemoved(Intent rootIntent) { }

        public virtual void OnDestroy() { }

        public void StopSelf() => Device.StopService(this);
    }

    [Flags]
    public enum StartCommandFlags { None = 0, Redelivery = 1, Retry = 2 }

    public enum StartCommandResult { Sticky = 1, NotSticky = 2 }

    /// <summary>Handles each start on a background thread.</summary>
    public abstract class IntentService : Service
    {
        protected IntentService() { }

        protected IntentService(string name) { }

        protected abstract void OnHandleIntent(Intent intent);

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Each start gets its own thread-pool task, so intents may run at once and out of
            // order, and the service never stops itself; Android's IntentService runs them one at
            // a time on one worker thread.
            System.Threading.Tasks.Task.Run(() => OnHandleIntent(intent));
            return StartCommandResult.NotSticky;
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }
        public Context Context => Activity;
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Shared;
        public View View { get; internal set; }
        public FragmentManager FragmentManager => Activity?.FragmentManager;
        public bool IsAdded => Activity != null;
        public bool IsRemoving { get; internal set; }
        internal bool Started, Resumed;

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        /// <summary>Attaches the fragment to the activity and makes its view inside container.</summary>
        internal void Attach(Activity activity, ViewGroup container)
        {
            Activity = activity;
            activity.Fragments.Add(this);
            OnCreate(null);
            View = OnCreateView(new LayoutInflater(activity), container, null);
            if (View != null && container != null && View.Parent == null)
                container.AddView(View);
            PerformStart();
            PerformResume();
        }

        internal void PerformStart()
        {
            if (Started)
                return;
            Started = true;
            OnStart();
        }

        internal void PerformResume()
        {
            if (Resumed)
                return;
            Resumed = true;
            OnResume();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Owner;

        internal FragmentManager(Activity owner)
        {
            Owner = owner;
        }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> actions = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            actions.Add(() =>
            {
                var container = manager.Owner.FindViewById<ViewGroup>(containerViewId);
                // All of the container's views are removed, but the old fragments stay in the
                // activity's list and keep being started and resumed, whereas Android's replace
                // tears them down.
                container.RemoveAllViews();
                fragment.Attach(manager.Owner, container);
            });
            return this;
        }

        /// <summary>Carried out on the main thread's next turn.</summary>
        public int Commit()
        {
            Device.Post(() => actions.ForEach(action => action()));
            // Always 0 in this stub, while Android returns the back stack entry's identifier, or a
            // negative number when none was added.
            return 0;
        }
    }

    public class DialogFragment : Fragment
    {
        Dialog dialog;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Show(FragmentManager manager, string tag)
        {
            // The dialog is shown at once and the tag is ignored, and no OnCreate, OnStart or
            // OnResume runs, unlike Android, which adds the fragment through a transaction.
            Activity = manager.Owner;
            dialog = OnCreateDialog(null);
            dialog.Show();
        }

        public void Dismiss() => dialog?.Dismiss();
    }

    /// <summary>A window on top of the screen until dismissed.</summary>
    public class Dialog : Java.Lang.Object
    {
        internal View Root;
        internal bool Cancelable = true;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Dialog(Context context, int themeResId) : this(context) { }

        protected Dialog(Context context, bool cancelable, EventHandler cancelHandler) : this(context)
        {
            // The cancel handler or listener is dropped in this stub, unlike Android, which calls
            // it when the dialog is cancelled.
            Cancelable = cancelable;
        }

        protected Dialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : this(context)
        {
            Cancelable = cancelable;
        }

        protected Dialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : this(null) { }

        public Context Context { get; }
        public Window Window { get; } = new Window();
        public bool IsShowing { get; internal set; }

        public event EventHandler DismissEvent;

        public bool RequestWindowFeature(int featureId) => true;

        public void SetContentView(int layoutResID) => Root = Device.Inflate(Context, layoutResID);

        public void SetContentView(View view) => Root = view;

        public T FindViewById<T>(int id) where T : View => (Root ?? (Root = new LayoutRoot(Context, 0))).FindViewById<T>(id);

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void Show() => Device.ShowDialog(this);

        public virtual void Dismiss()
        {
            if (Device.DismissDialog(this))
                DismissEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AlertDialog : Dialog
    {
        public AlertDialog(Context context) : base(context) { }

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        protected AlertDialog(Context context, bool cancelable, EventHandler cancelHandler) : base(context, cancelable, cancelHandler) { }

        protected AlertDialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : base(context, cancelable, cancelListener) { }

        protected AlertDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Adds a button (android:id/button1 is positive, button2 negative) that runs handler, then dismisses.</summary>
        internal void AddButton(int id, string text, EventHandler<DialogClickEventArgs> handler, int which)
        {
            var button = FindViewById<Button>(id);
            button.Text = text;
            button.Click += (sender, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(which));
                Dismiss();
            };
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly List<Action<AlertDialog>> parts = new List<Action<AlertDialog>>();

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                parts.Insert(0, dialog => dialog.FindViewById<TextView>(Android.Resource.Id.Title).Text = title);
                return this;
            }

            public Builder SetMessage(string message)
            {
                parts.Insert(0, dialog => dialog.FindViewById<TextView>(Android.Resource.Id.Message).Text = message);
                return this;
            }

            public Builder SetView(View view)
            {
                parts.Add(dialog => ((ViewGroup)dialog.Root).AddView(view));
                return this;
            }

            /// <summary>A list whose item click runs handler with the item's index, then dismisses.</summary>
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                parts.Add(dialog =>
                {
                    var list = dialog.FindViewById<ListView>(Android.Resource.Id.List);
                    list.Adapter = new ArrayAdapter(context, 0, items);
                    list.ItemClick += (sender, e) =>
                    {
                        handler?.Invoke(dialog, new DialogClickEventArgs(e.Position));
                        dialog.Dismiss();
                    };
                });
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                parts.Add(dialog => dialog.AddButton(Android.Resource.Id.Button1, text, handler, -1));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                parts.Add(dialog => dialog.AddButton(Android.Resource.Id.Button2, text, handler, -2));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.SetContentView(new LayoutRoot(context, 0));
                parts.ForEach(part => part(dialog));
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, int themeResId, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            Device.CheckResource(themeResId, "Style");
            var picker = FindViewById<DatePicker>(Android.Resource.Id.DatePicker);
            picker.Year = year;
            picker.Month = month;
            picker.DayOfMonth = dayOfMonth;
            // Only an OK button is added in this stub, while Android's DatePickerDialog also has a
            // Cancel button.
            AddButton(Android.Resource.Id.Button1, "OK", (sender, e) => listener?.OnDateSet(picker, picker.Year, picker.Month, picker.DayOfMonth), -1);
        }

        public interface IOnDateSetListener : Android.Runtime.IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }

    [Flags]
    public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4 }

    public enum NotificationImportance { Default = 3, High = 4 }

    public class Notification : Java.Lang.Object
    {
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public NotificationDefaults Defaults { get; set; }

        public override string ToString() => Title + (string.IsNullOrEmpty(Text) ? "" : " / " + Text);

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetContentText(string text) { notification.Text = text; return this; }
            public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }
            /// <summary>
            /// Auto-cancel, ongoing and the large icon are ignored, so a tapped notification stays
            /// in the device's list, unlike Android, where auto-cancel removes it.
            /// </summary>
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetOngoing(bool ongoing) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetSmallIcon(int icon)
            {
                Device.CheckResource(icon, "Drawable", "Mipmap");
                return this;
            }
            public Builder SetChannelId(string channelId) => this;
            public Builder SetDefaults(NotificationDefaults defaults) { notification.Defaults = defaults; return this; }
            public Notification Build() => notification;
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }

        public int LightColor { get; set; }
        public string Description { get; set; }

        public void EnableLights(bool lights) { }
        public void EnableVibration(bool vibration) { }
        public void SetVibrationPattern(long[] vibrationPattern) { }
    }

    /// <summary>Posts notifications to the device's notification list.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => Device.Notifications[id] = notification;
        public void Cancel(int id) => Device.Notifications.Remove(id);
        public void CancelAll() => Device.Notifications.Clear();
        /// <summary>
        /// Channels are not recorded here, so a notification shows whatever its channel, while
        /// Android 8 and later do not show one whose channel was never created.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }

    [Flags]
    public enum PendingIntentFlags { UpdateCurrent = 0x8000000, CancelCurrent = 0x10000000 }

    public class PendingIntent : Java.Lang.Object
    {
        readonly Context context;
        readonly Intent[] intents;
        readonly bool service;

        PendingIntent(Context context, Intent[] intents, bool service)
        {
            this.context = context;
            this.intents = intents;
            this.service = service;
        }

        /// <summary>
        /// The request code and flags are ignored, so each call makes a new pending intent, while
        /// Android reuses a matching one and applies UpdateCurrent or CancelCurrent.
        /// </summary>
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, new[] { intent }, true);

        public static PendingIntent GetActivities(Context context, int requestCode, Intent[] intents, PendingIntentFlags flags) => new PendingIntent(context, intents, false);

        /// <summary>What a tap on the notification does.</summary>
        public void Send()
        {
            foreach (var intent in intents)
            {
                if (service)
                    context.StartService(intent);
                else
                    context.StartActivity(intent);
            }
        }
    }

    public class KeyguardManager : Java.Lang.Object
    {
        public bool IsKeyguardSecure => Device.Fingerprint.LockScreenSecure;
    }
}
