// Stands in for the Android device that Xamarin.Android's Mono.Android runs on: one main thread with a looper, the
// activity back stack, services, dialogs, toasts and notifications, and the controls a person would use (tap, type,
// item, back, push, scan, web), with the screen as text, for the start program and the tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static partial class Device
    {
        // ------------------------------------------------------------ settings

        public static string PackageName = "il.co.jalnerio.brideria";
        public static string VersionName = "1.0";
        public static string AndroidId = "a1b2c3d4e5f60718";
        /// <summary>The app's files and preferences; SpecialFolder.Personal resolves here once Start ran.</summary>
        public static string Folder { get; private set; }
        /// <summary>Where Android.Util.Log writes (nowhere while null).</summary>
        public static TextWriter LogWriter;
        public static readonly List<(string Name, string Phone)> Contacts = new List<(string, string)>();
        /// <summary>The notification tones that the phone holds, as content URIs (their names are the last part).</summary>
        public static readonly List<string> Tones = new List<string>
        {
            "content://media/internal/audio/media/Chime", "content://media/internal/audio/media/Bell", "content://media/internal/audio/media/Ping",
        };
        public static readonly HashSet<string> DeniedPermissions = new HashSet<string>();
        public static readonly FingerprintSensor Fingerprint = new FingerprintSensor();
        /// <summary>The account that the Google and Facebook sign-in stand-ins answer with (none: sign-in cancelled).</summary>
        public static Account GoogleAccount, FacebookAccount;
        /// <summary>Answers WebView.EvaluateJavascript (the device runs no script).</summary>
        public static Func<Android.Webkit.WebView, string, string> JavaScript;

        public class FingerprintSensor
        {
            public bool Hardware = true, Enrolled = true, LockScreenSecure = true;
            /// <summary>Set while the app waits for a finger; the device's Finger action answers it.</summary>
            public Action<bool> Listener;
        }

        public class Account
        {
            public string Id, Email, GivenName, FamilyName, Token;
        }

        /// <summary>The device reaches this machine only (the loopback addresses): any other address fails as if offline.</summary>
        public static void CheckReachable(string url)
        {
            var host = new Uri(url).Host;
            if (host != "localhost" && !(System.Net.IPAddress.TryParse(host, out var address) && System.Net.IPAddress.IsLoopback(address)))
                throw new System.Net.Http.HttpRequestException("The device is offline for " + host);
        }

        // ------------------------------------------------------------ state

        public static Application App { get; internal set; }
        static readonly List<Activity> activities = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly List<Service> services = new List<Service>();
        static readonly List<(string Text, DateTime Until)> toasts = new List<(string, DateTime)>();
        static (Activity Caller, int RequestCode)? pick;
        static int startIds;

        /// <summary>The back stack, the shown activity last.</summary>
        public static IReadOnlyList<Activity> Activities => activities;
        public static Activity Top => activities.LastOrDefault();
        public static IReadOnlyList<Dialog> Dialogs => dialogs;
        public static IReadOnlyList<Service> Services => services;
        public static readonly Dictionary<int, Notification> Notifications = new Dictionary<int, Notification>();
        public static readonly List<Intent> Broadcasts = new List<Intent>();
        /// <summary>Intents that another app would take (browser, share, settings, pickers).</summary>
        public static readonly List<Intent> Opened = new List<Intent>();
        /// <summary>Exceptions that reached the main thread's looper.</summary>
        public static readonly List<Exception> Crashes = new List<Exception>();
        /// <summary>The sounds that ringtones played, in order.</summary>
        public static readonly List<string> Played = new List<string>();
        /// <summary>Set by the scanner stand-in while it scans; the Scan action feeds it.</summary>
        public static Action<string> Scanner;

        // ------------------------------------------------------------ main thread

        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static Thread mainThread;
        static int busy;
        static DateTime lastWork = DateTime.UtcNow;

        class Looper : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Device.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Starts the main thread (once) with folder (a new temporary one when null) as the device folder.</summary>
        public static void Start(string folder = null)
        {
            if (mainThread != null)
                return;
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Folder);
            mainThread = new Thread(Loop) { IsBackground = true, Name = "main" };
            mainThread.Start();
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new Looper());
            foreach (var work in queue.GetConsumingEnumerable())
            {
                Interlocked.Exchange(ref busy, 1);
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    Crashes.Add(e);
                    LogWriter?.WriteLine("E/AndroidRuntime: " + e);
                    Android.Runtime.AndroidEnvironment.Raise(e);
                }
                finally
                {
                    lastWork = DateTime.UtcNow;
                    Interlocked.Exchange(ref busy, 0);
                }
            }
        }

        public static bool OnMainThread => Thread.CurrentThread == mainThread;

        public static void Post(Action action)
        {
            Start();
            queue.Add(action);
        }

        internal static void RunOnUiThread(Action action)
        {
            if (OnMainThread)
                action();
            else
                Post(action);
        }

        /// <summary>Runs func on the main thread and waits for it; its exception is the caller's.</summary>
        public static T Run<T>(Func<T> func)
        {
            if (OnMainThread)
                return func();
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new InvalidOperationException(error.Message, error);
            return result;
        }

        public static void Run(Action action) => Run(() => { action(); return 0; });

        /// <summary>Waits until the main thread has had nothing to do for quietMs (at most timeoutMs).</summary>
        public static void Settle(int quietMs = 100, int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < end && (queue.Count > 0 || busy == 1 || (DateTime.UtcNow - lastWork).TotalMilliseconds < quietMs))
                Thread.Sleep(10);
        }

        /// <summary>Waits until condition (checked on the main thread) holds; false on timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!Run(condition))
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        // ------------------------------------------------------------ the app

        /// <summary>
        /// Makes the app's [Application] class (its constructor runs as the runtime's does), runs configure with it, then
        /// starts its MainLauncher activity and makes the manifest's content providers (what they start comes after the
        /// launcher's first screen).
        /// </summary>
        public static Application Launch(Assembly appAssembly, Action<Application> configure = null)
        {
            Start();
            ReadManifest(appAssembly);
            Run(() =>
            {
                var type = appAssembly.GetTypes().First(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null);
                var app = (Application)Activator.CreateInstance(type, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                App = app;
                configure?.Invoke(app);
                StartActivity(app, new Intent(app, LauncherActivity()), null);
                foreach (var provider in AppTypes().Where(t => typeof(ContentProvider).IsAssignableFrom(t) && t.GetCustomAttribute<ContentProviderAttribute>() != null))
                {
                    var made = (ContentProvider)Activator.CreateInstance(provider, true);
                    made.Context = app;
                    made.OnCreate();
                }
            });
            Settle();
            return App;
        }

        internal static Type LauncherActivity() => App?.GetType().Assembly.GetTypes()
            .FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        /// <summary>Ends the app: every activity, dialog and service goes, without their callbacks.</summary>
        public static void Kill()
        {
            activities.Clear();
            dialogs.ForEach(dialog => dialog.IsShowing = false);
            dialogs.Clear();
            services.Clear();
            pick = null;
            Scanner = null;
            Fingerprint.Listener = null;
        }

        /// <summary>For tests: finishes every activity and service (with their callbacks), then clears the screen and the lists.</summary>
        public static void Reset() => Run(() =>
        {
            for (var top = Top; top != null; top = Top)
                Remove(top, false);
            services.ToList().ForEach(StopService);
            Kill();
            toasts.Clear();
            Notifications.Clear();
            Broadcasts.Clear();
            Opened.Clear();
            Crashes.Clear();
            Played.Clear();
        });

        // ------------------------------------------------------------ activities

        /// <summary>Starts the intent's activity on the main thread's next turn (an intent naming none goes to another app).</summary>
        internal static void StartActivity(Context from, Intent intent, int? requestCode) => Post(() => Open(from, intent, requestCode));

        static void Open(Context from, Intent intent, int? requestCode)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                Opened.Add(intent);
                if (requestCode != null && intent.Action == Intent.ActionPick && from is Activity caller)
                    pick = (caller, requestCode.Value);
                return;
            }
            if (intent.Flags.HasFlag(ActivityFlags.ClearTask))
            {
                foreach (var old in activities.ToList())
                    Remove(old, false);
            }
            else if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && activities.LastOrDefault(a => a.GetType() == type) is Activity existing)
            {
                foreach (var above in activities.Skip(activities.IndexOf(existing) + 1).ToList())
                    Remove(above, false);
                if (intent.Flags.HasFlag(ActivityFlags.SingleTop))
                {
                    Resume(existing);
                    return;
                }
                Remove(existing, false);
            }
            var previous = Top;
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            if (requestCode != null)
            {
                activity.ResultTo = from as Activity;
                activity.RequestCode = requestCode.Value;
            }
            activities.Add(activity);
            if (previous != null && previous.Resumed)
            {
                previous.Resumed = false;
                previous.PerformPause();
            }
            activity.PerformCreate();
            Resume(activity);
            if (previous != null && !previous.Destroyed && previous.Started)
            {
                previous.Started = false;
                previous.Stopped = true;
                previous.PerformStop();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    Remove(previous, false);
            }
        }

        static void Resume(Activity activity)
        {
            if (!activity.Started)
            {
                if (activity.Stopped)
                    activity.PerformRestart();
                activity.Started = true;
                activity.PerformStart();
            }
            activity.Resumed = true;
            activity.PerformResume();
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            activity.IsFinishing = true;
            Post(() => Remove(activity, true));
        }

        /// <summary>Takes the activity off the stack; when it was shown, its result goes back and the one beneath resumes.</summary>
        static void Remove(Activity activity, bool resumeNext)
        {
            var wasTop = Top == activity;
            if (!activities.Remove(activity))
                return;
            activity.IsFinishing = true;
            if (activity.Resumed)
            {
                activity.Resumed = false;
                activity.PerformPause();
            }
            if (activity.Started)
            {
                activity.Started = false;
                activity.PerformStop();
            }
            activity.Destroyed = true;
            activity.PerformDestroy();
            var next = Top;
            if (resumeNext && wasTop && next != null)
            {
                if (activity.ResultTo == next)
                    next.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                Resume(next);
            }
        }

        // ------------------------------------------------------------ services, permissions, dialogs, toasts

        internal static void StartService(Context from, Intent intent) => Post(() =>
        {
            var type = intent.ComponentType ?? AppTypes().FirstOrDefault(t => typeof(Service).IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
            if (type == null)
                return;
            var service = services.FirstOrDefault(s => s.GetType() == type);
            if (service == null)
            {
                service = (Service)Activator.CreateInstance(type, true);
                services.Add(service);
                service.OnCreate();
            }
            service.OnStartCommand(intent, StartCommandFlags.None, ++startIds);
        });

        internal static void StopService(Service service)
        {
            if (services.Remove(service))
                service.OnDestroy();
        }

        internal static Permission CheckPermission(string permission) => DeniedPermissions.Contains(permission) || !Declared(permission) ? Permission.Denied : Permission.Granted;

        /// <summary>The device answers at once, by DeniedPermissions, as if the person chose.</summary>
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(CheckPermission).ToArray()));

        internal static void ShowDialog(Dialog dialog)
        {
            if (!dialogs.Contains(dialog))
                dialogs.Add(dialog);
            dialog.IsShowing = true;
        }

        internal static bool DismissDialog(Dialog dialog)
        {
            dialog.IsShowing = false;
            return dialogs.Remove(dialog);
        }

        /// <summary>The phone's tone picker: a list of its tones by name; the picked one's URI goes to picked.</summary>
        internal static void PickTone(Context context, Action<string> picked) =>
            new AlertDialog.Builder(context).SetItems(Tones.Select(uri => uri.Substring(uri.LastIndexOf('/') + 1)).ToArray(), (sender, e) => picked(Tones[e.Which])).Show();

        internal static void ShowToast(string text, int milliseconds) => toasts.Add((text, DateTime.UtcNow.AddMilliseconds(milliseconds)));

        // ------------------------------------------------------------ views and resources

        public static T MakeView<T>(Context context) where T : View => (T)MakeView(typeof(T), context);

        /// <summary>Makes a view as inflation would: the (Context, IAttributeSet) constructor, else (Context).</summary>
        internal static object MakeView(Type type, Context context)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var withAttributes = type.GetConstructor(flags, null, new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }, null);
            if (withAttributes != null)
                return Invoke(withAttributes, context, null);
            return Invoke(type.GetConstructor(flags, null, new[] { typeof(Context) }, null), context);
        }

        static object Invoke(ConstructorInfo constructor, params object[] args)
        {
            try
            {
                return constructor.Invoke(args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        static Type[] appTypes = new Type[0];
        static int assemblyCount;

        /// <summary>The types of the assemblies built on this one (found again when more assemblies load).</summary>
        static IEnumerable<Type> AppTypes()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length != assemblyCount)
            {
                appTypes = assemblies.Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android"))
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                    .ToArray();
                assemblyCount = assemblies.Length;
            }
            return appTypes;
        }

        /// <summary>The Resource classes: the app's first, then the libraries', then the framework's.</summary>
        static IEnumerable<Type> ResourceClasses() => AppTypes().Where(t => t.Name == "Resource" && !t.IsNested)
            .OrderBy(t => App != null && t.Assembly == App.GetType().Assembly ? 0 : 1)
            .Append(typeof(Android.Resource));

        static readonly Dictionary<Type, List<(string Kind, string Name, int Value)>> entries = new Dictionary<Type, List<(string, string, int)>>();

        static IEnumerable<(string Kind, string Name, int Value)> Entries(Type resource)
        {
            lock (entries)
            {
                if (!entries.TryGetValue(resource, out var list))
                    entries[resource] = list = resource.GetNestedTypes().SelectMany(kind => kind.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .Where(field => field.FieldType == typeof(int))
                        .Select(field => (kind.Name, field.Name, (int)field.GetValue(null)))).ToList();
                return list;
            }
        }

        /// <summary>Resources.GetIdentifier: the named resource of the app's Resource class ("android:id/x" in the framework's).</summary>
        internal static int Identifier(string name, string type)
        {
            var framework = name.StartsWith("android:");
            if (name.Contains("/"))
            {
                type = name.Substring(name.IndexOf(':') + 1, name.IndexOf('/') - name.IndexOf(':') - 1);
                name = name.Substring(name.IndexOf('/') + 1);
            }
            var classes = framework ? new[] { typeof(Android.Resource) } : ResourceClasses().Take(1);
            return classes.SelectMany(Entries)
                .Where(e => string.Equals(e.Kind, type, StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault(e => framework ? string.Equals(e.Name.Replace("_", ""), name.Replace("_", ""), StringComparison.OrdinalIgnoreCase) : e.Name == name)
                .Value;
        }

        /// <summary>The name of a resource value among the given kinds (the app's name first), or null.</summary>
        internal static string ResourceName(int value, params string[] kinds) => value == 0 ? null : FindResource(value, kinds).Name;

        static bool IdNamed(View view, string name) => view.Id != 0 &&
            ResourceClasses().SelectMany(Entries).Any(e => e.Kind == "Id" && e.Value == view.Id && e.Name == name);

        // ------------------------------------------------------------ the screen

        static Dialog TopDialog => dialogs.LastOrDefault(d => d.IsShowing);

        /// <summary>The roots of the top window: a dialog, else the shown activity's bar and content.</summary>
        static List<View> WindowRoots()
        {
            if (TopDialog is Dialog dialog)
                return new List<View> { dialog.Root }.Where(v => v != null).ToList();
            var roots = new List<View>();
            if (Top is Android.Support.V7.App.AppCompatActivity compat && compat.SupportActionBarShown is View bar)
                roots.Add(bar);
            if (Top?.Root != null)
                roots.Add(Top.Root);
            return roots;
        }

        static bool layingOut;

        /// <summary>A layout pass: adapters supply their rows, then the views' ViewTreeObservers hear GlobalLayout.</summary>
        static void LayoutPass(List<View> roots)
        {
            roots.ForEach(root => root.Layout());
            if (layingOut)
                return;
            layingOut = true;
            try
            {
                var views = new List<View>();
                void Walk(View view)
                {
                    views.Add(view);
                    foreach (var child in view.ChildViews().ToList())
                        Walk(child);
                }
                roots.ForEach(Walk);
                views.ForEach(view => view.ViewTreeObserver.RaiseGlobalLayout());
            }
            finally
            {
                layingOut = false;
            }
        }

        /// <summary>The top window (dialog or activity) as text: each view's id name, type, state and text; list rows through their adapters.</summary>
        public static string Screen() => Run(() =>
        {
            var text = new StringBuilder();
            var roots = WindowRoots();
            LayoutPass(roots);
            if (TopDialog is Dialog dialog)
                text.AppendLine("dialog " + dialog.GetType().FullName);
            else if (pick != null)
                text.AppendLine("picker contacts").Append(string.Concat(Contacts.Select((c, i) => $"  [{i}] {c.Name} {c.Phone}\n")));
            else if (Top != null)
                text.AppendLine("activity " + Top.GetType().FullName);
            else
                text.AppendLine("no activity (the app is closed)");
            if (pick == null)
                roots.ForEach(root => Describe(root, 1, text, null));
            toasts.RemoveAll(t => t.Until < DateTime.UtcNow);
            toasts.ForEach(t => text.AppendLine("toast \"" + t.Text + "\""));
            foreach (var n in Notifications)
                text.AppendLine($"notification {n.Key}: {n.Value}");
            Opened.Skip(Math.Max(0, Opened.Count - 3)).ToList().ForEach(i => text.AppendLine("opened " + i));
            Played.Skip(Math.Max(0, Played.Count - 3)).ToList().ForEach(uri => text.AppendLine("played " + uri));
            return text.ToString();
        });

        static void Describe(View view, int depth, StringBuilder text, int? row)
        {
            if (view == null)
                return;
            var line = new StringBuilder(new string(' ', depth * 2));
            if (row != null)
                line.Append("[" + row + "] ");
            var name = ResourceName(view.Id, "Id") ?? (view.Id == 0 ? "" : "#" + view.Id.ToString("x"));
            line.Append(name.Length > 0 ? name + " " + view.GetType().Name : view.GetType().Name);
            if (view.LayoutId != 0)
                line.Append(" @layout/" + ResourceName(view.LayoutId, "Layout"));
            var state = view.Describe();
            if (state.Length > 0)
                line.Append(" " + state);
            if (view.Visibility != ViewStates.Visible)
                line.Append(" (" + view.Visibility.ToString().ToLower() + ")");
            else if (!view.Enabled)
                line.Append(" (disabled)");
            text.AppendLine(line.ToString());
            if (view.Visibility != ViewStates.Visible)
                return;
            foreach (var child in view.Children)
                Describe(child, depth + 1, text, null);
            var rows = view.ChildViews().Except(view.Children).ToList();
            for (int i = 0; i < rows.Count; i++)
                Describe(rows[i], depth + 1, text, view is AdapterView || view is Android.Support.V7.Widget.RecyclerView ? i : (int?)null);
        }

        /// <summary>Visible views of the top window named id (an id name of a Resource class), in screen order.</summary>
        static List<View> Views(string id)
        {
            var found = new List<View>();
            void Walk(View view)
            {
                if (view == null || view.Visibility != ViewStates.Visible)
                    return;
                if (IdNamed(view, id))
                    found.Add(view);
                foreach (var child in view.ChildViews())
                    Walk(child);
            }
            var roots = WindowRoots();
            LayoutPass(roots);
            roots.ForEach(Walk);
            return found;
        }

        static View Find(string id, int index)
        {
            var views = Views(id);
            if (index >= views.Count)
                throw new InvalidOperationException($"no view '{id}'" + (index > 0 ? " #" + index : "") + " on the screen");
            return views[index];
        }

        // ------------------------------------------------------------ actions

        /// <summary>A tap on the index-th view named id: the first of it or its parents that listens takes it (a list row: the list's item click).</summary>
        public static void Tap(string id, int index = 0)
        {
            Run(() =>
            {
                var view = Find(id, index);
                if (!view.Enabled)
                    return;
                for (var target = view; target != null; target = target.Parent as View)
                {
                    if (target is EditText field)
                        field.RequestFocus();
                    if (target.HasOnClickListeners || target is CompoundButton || target is SearchView)
                    {
                        target.PerformClick();
                        return;
                    }
                    if (target.HasTouchListeners)
                    {
                        target.SendTouch(1, 1);
                        return;
                    }
                    if (target.Parent is AdapterView list && list.Rows.Contains(target))
                    {
                        list.ClickItem(list.Rows.IndexOf(target));
                        return;
                    }
                }
            });
            Settle();
        }

        /// <summary>
        /// Types text into the index-th field named id, a key at a time through its input filters (what was there is
        /// cleared first); a date picker takes a date (yyyy-MM-dd), a search view its query.
        /// </summary>
        public static void Type(string id, string text, int index = 0)
        {
            Run(() =>
            {
                var view = Find(id, index);
                if (view is SearchView search)
                {
                    search.SetQuery(text, false);
                    return;
                }
                if (view is DatePicker picker)
                {
                    var date = DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                    (picker.Year, picker.Month, picker.DayOfMonth) = (date.Year, date.Month - 1, date.Day);
                    return;
                }
                var field = (TextView)view;
                field.RequestFocus();
                field.Text = "";
                foreach (var key in text)
                {
                    Java.Lang.ICharSequence typed = new Java.Lang.String(key.ToString());
                    foreach (var filter in field.Filters)
                        typed = filter.FilterFormatted(typed, 0, typed.ToString().Length, new Android.Text.SpannedString(field.Text), field.Text.Length, field.Text.Length) ?? typed;
                    field.Text += typed.ToString();
                }
            });
            Settle();
        }

        /// <summary>The keyboard's action key (done, next, search, send) in the field named id.</summary>
        public static void Key(string id, string action = "done", int index = 0)
        {
            Run(() => ((TextView)Find(id, index)).PressAction((Android.Views.InputMethods.ImeAction)Enum.Parse(typeof(Android.Views.InputMethods.ImeAction), action, true)));
            Settle();
        }

        /// <summary>Picks the row at position of the list, grid, recycler or pager named id (a dialog's list is "List"; the contacts picker's "contacts").</summary>
        public static void Item(string id, int position)
        {
            Run(() =>
            {
                if (pick != null && id == "contacts")
                {
                    var (caller, code) = pick.Value;
                    pick = null;
                    caller.PerformActivityResult(code, Result.Ok, new Intent().SetData(Android.Net.Uri.Parse("content://com.android.contacts/contacts/" + position)));
                    return;
                }
                var view = Find(id, 0);
                switch (view)
                {
                    case AdapterView list:
                        list.ClickItem(position);
                        break;
                    case Android.Support.V7.Widget.RecyclerView recycler:
                        recycler.ClickItem(position);
                        break;
                    case Android.Support.V4.View.ViewPager pager:
                        if (pager.OnInterceptTouchEvent(new MotionEvent(MotionEventActions.Move, 0, 0)) || pager.OnTouchEvent(new MotionEvent(MotionEventActions.Move, 0, 0)))
                            pager.SetCurrentItem(position, true);
                        break;
                    default:
                        throw new InvalidOperationException($"'{id}' is a {view.GetType().Name}, not a list");
                }
            });
            Settle();
        }

        /// <summary>The back key: cancels a cancelable dialog or the picker, else the shown activity's OnBackPressed.</summary>
        public static void Back()
        {
            Run(() =>
            {
                if (TopDialog is Dialog dialog)
                {
                    if (dialog.Cancelable)
                        dialog.Dismiss();
                }
                else if (pick != null)
                {
                    var (caller, code) = pick.Value;
                    pick = null;
                    caller.PerformActivityResult(code, Result.Canceled, null);
                }
                else
                    Top?.OnBackPressed();
            });
            Settle();
        }

        /// <summary>A push message: its data go as extras to the app's service for com.google.firebase.MESSAGING_EVENT.</summary>
        public static void Push(IDictionary<string, string> data)
        {
            var intent = new Intent("com.google.firebase.MESSAGING_EVENT");
            foreach (var pair in data)
                intent.PutExtra(pair.Key, pair.Value);
            StartService(App, intent);
            Settle();
        }

        /// <summary>A tap on the notification posted under id.</summary>
        public static void OpenNotification(int id)
        {
            Run(() =>
            {
                var notification = Notifications[id];
                Notifications.Remove(id);
                notification.ContentIntent?.Send();
            });
            Settle();
        }

        /// <summary>The camera sees a barcode while the scanner scans.</summary>
        public static void Scan(string code)
        {
            Run(() => (Scanner ?? throw new InvalidOperationException("nothing is scanning"))(code));
            Settle();
        }

        /// <summary>A finger on the sensor while the app listens: a match or not.</summary>
        public static void Finger(bool match)
        {
            Run(() => (Fingerprint.Listener ?? throw new InvalidOperationException("nothing listens to the sensor"))(match));
            Settle();
        }

        /// <summary>A link followed in the top window's web view: its client may take it, else it loads.</summary>
        public static void Web(string url)
        {
            Run(() =>
            {
                var web = WindowRoots().SelectMany(Flatten).OfType<Android.Webkit.WebView>().FirstOrDefault(v => v.Visibility == ViewStates.Visible)
                    ?? throw new InvalidOperationException("no web view on the screen");
                web.Load(url, true);
            });
            Settle(300);
        }

        static IEnumerable<View> Flatten(View view) => new[] { view }.Concat(view.ChildViews().Where(v => v != null).SelectMany(Flatten));
    }
}
