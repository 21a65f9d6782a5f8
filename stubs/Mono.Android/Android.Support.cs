// Stands in for Xamarin.Android's support library bindings (Android.Support.V4, V7, V13) that the app calls: fragment
// activities, the app-compat action bar, pagers, drawers, recycler views, permissions, files and the fingerprint sensor.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Android.App.Fragment { }

    public class FragmentManager : Android.App.FragmentManager
    {
        internal FragmentManager(Activity owner) : base(owner) { }
    }

    public class FragmentActivity : Activity
    {
        FragmentManager supportFragmentManager;

        public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager(this));
    }

    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);

        public interface IOnRequestPermissionsResultCallback : Android.Runtime.IJavaObject
        {
            void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults);
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }

    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// Builds the URI from the authority and the bare file name, with no check against
        /// configured paths, where Android maps the file through the provider's XML paths and
        /// throws IllegalArgumentException for a file outside them.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/" + System.IO.Path.GetFileName(file.Path));
    }
}

namespace Android.Support.V4.OS
{
    public class CancellationSignal : Java.Lang.Object
    {
        internal Action Canceled;

        public void Cancel() => Canceled?.Invoke();
    }
}

namespace Android.Support.V4.Hardware.Fingerprint
{
    /// <summary>The device's sensor (Device.Fingerprint): the Finger action answers an authentication.</summary>
    public class FingerprintManagerCompat : Java.Lang.Object
    {
        public static FingerprintManagerCompat From(Context context) => new FingerprintManagerCompat();

        public bool IsHardwareDetected => Device.Fingerprint.Hardware;

        public bool HasEnrolledFingerprints => Device.Fingerprint.Enrolled;

        /// <summary>
        /// Flags and handler are ignored, and the callback only ever gets Succeeded or Failed.
        /// Android can also report errors and help text, for example a lockout after repeated
        /// failures.
        /// </summary>
        public void Authenticate(CryptoObject crypto, int flags, Android.Support.V4.OS.CancellationSignal cancel, AuthenticationCallback callback, Android.OS.Handler handler)
        {
            Device.Fingerprint.Listener = match =>
            {
                if (match)
                {
                    Device.Fingerprint.Listener = null;
                    callback.OnAuthenticationSucceeded(new AuthenticationResult(crypto));
                }
                else
                    callback.OnAuthenticationFailed();
            };
            if (cancel != null)
                cancel.Canceled = () => Device.Fingerprint.Listener = null;
        }

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(int errMsgId, Java.Lang.ICharSequence errString) { }
            public virtual void OnAuthenticationFailed() { }
            public virtual void OnAuthenticationHelp(int helpMsgId, Java.Lang.ICharSequence helpString) { }
            public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
        }

        public class AuthenticationResult : Java.Lang.Object
        {
            public AuthenticationResult(CryptoObject crypto)
            {
                CryptoObject = crypto;
            }

            public CryptoObject CryptoObject { get; }
        }

        public class CryptoObject : Java.Lang.Object
        {
            public CryptoObject(Javax.Crypto.Cipher cipher)
            {
                Cipher = cipher;
            }

            public Javax.Crypto.Cipher Cipher { get; }
        }
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }

        /// <summary>Makes the page at position inside pager.</summary>
        internal abstract Android.Views.View Instantiate(ViewPager pager, int position);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>Makes every page when its adapter is set; the current page is the one on screen.</summary>
    public class ViewPager : ViewGroup
    {
        readonly List<Android.Views.View> pages = new List<Android.Views.View>();
        PagerAdapter adapter;
        IOnPageChangeListener listener;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int CurrentItem { get; private set; }

        /// <summary>
        /// Every page is made as soon as the adapter is set, where Android makes only the current
        /// page and its neighbours and destroys those that leave that range.
        /// </summary>
        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                pages.Clear();
                if (adapter != null)
                    adapter.Changed += Populate;
                Populate();
            }
        }

        void Populate()
        {
            // Only appends pages past those already made: after NotifyDataSetChanged with a
            // smaller count, the old pages stay.
            for (int i = pages.Count; i < (adapter?.Count ?? 0); i++)
            {
                var page = adapter.Instantiate(this, i);
                if (page != null)
                    page.Parent = this;
                pages.Add(page);
            }
        }

        /// <summary>
        /// The item is neither clamped nor scrolled to, where Android clamps it to 0..Count-1. For
        /// example, with 3 pages, 7 becomes 2 on Android but stays 7 here.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (item == CurrentItem)
                return;
            CurrentItem = item;
            listener?.OnPageSelected(item);
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) => this.listener = listener;

        public override bool OnTouchEvent(MotionEvent e) => true;

        public override bool OnInterceptTouchEvent(MotionEvent ev) => true;

        internal override IEnumerable<Android.Views.View> ChildViews() =>
            Children.Concat(pages.Skip(CurrentItem).Take(1).Where(page => page != null));

        internal override void Layout()
        {
            base.Layout();
            foreach (var page in ChildViews().Except(Children))
                page.Layout();
        }

        internal override string Describe() => "page " + CurrentItem + " of " + pages.Count;

        public interface IOnPageChangeListener : Android.Runtime.IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
    }
}

namespace Android.Support.V13.App
{
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly Android.App.FragmentManager manager;

        protected FragmentPagerAdapter(Android.App.FragmentManager fm)
        {
            manager = fm;
        }

        protected FragmentPagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public abstract Android.App.Fragment GetItem(int position);

        internal override Android.Views.View Instantiate(Android.Support.V4.View.ViewPager pager, int position)
        {
            var fragment = GetItem(position);
            if (!fragment.IsAdded)
                fragment.Attach(manager.Owner, null);
            return fragment.View;
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeLockedClosed = 1;
        readonly HashSet<Android.Views.View> open = new HashSet<Android.Views.View>();
        IDrawerListener listener;

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected DrawerLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int LockMode { get; private set; }

        public void SetDrawerListener(IDrawerListener listener) => this.listener = listener;

        public void SetDrawerLockMode(int lockMode) => LockMode = lockMode;

        /// <summary>
        /// Opens and closes at once, so OnDrawerSlide and OnDrawerStateChanged are never called,
        /// where Android animates and reports both.
        /// </summary>
        public void OpenDrawer(Android.Views.View drawerView)
        {
            if (open.Add(drawerView))
                listener?.OnDrawerOpened(drawerView);
        }

        public void CloseDrawer(Android.Views.View drawerView)
        {
            if (open.Remove(drawerView))
                listener?.OnDrawerClosed(drawerView);
        }

        public bool IsDrawerOpen(Android.Views.View drawerView) => open.Contains(drawerView);

        internal override string Describe() => open.Count > 0 ? "open" : "closed";

        public interface IDrawerListener : Android.Runtime.IJavaObject
        {
            void OnDrawerClosed(Android.Views.View drawerView);
            void OnDrawerOpened(Android.Views.View drawerView);
            void OnDrawerSlide(Android.Views.View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        readonly Context context;

        internal ActionBar(Context context)
        {
            this.context = context;
        }

        public Android.Views.View CustomView { get; private set; }
        public bool IsShowing { get; private set; } = true;

        public void SetCustomView(int resId) => CustomView = Device.Inflate(context, resId);

        /// <summary>
        /// The layout params are ignored; only the view is kept.
        /// </summary>
        public void SetCustomView(Android.Views.View view, LayoutParams layoutParams) => CustomView = view;

        /// <summary>
        /// These four setters do nothing here, where Android changes what the bar shows.
        /// </summary>
        public void SetDisplayShowHomeEnabled(bool showHome) { }
        public void SetDisplayShowCustomEnabled(bool enabled) { }
        public void SetDisplayShowTitleEnabled(bool showTitle) { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void Hide() => IsShowing = false;

        public class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        ActionBar supportActionBar;

        public ActionBar SupportActionBar => supportActionBar ?? (supportActionBar = new ActionBar(this));

        /// <summary>The bar's own view while the bar shows.</summary>
        internal Android.Views.View SupportActionBarShown => supportActionBar != null && supportActionBar.IsShowing ? supportActionBar.CustomView : null;
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight) { }
    }

    /// <summary>Rows are made and bound through the adapter when the screen is laid out; row i lies at y = i * 100.</summary>
    public class RecyclerView : ViewGroup
    {
        internal const int RowHeight = 100;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        Adapter adapter;
        bool dirty;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Counts a holder for every item, where Android counts only the rows attached on screen.
        /// </summary>
        public new int ChildCount => holders.Count;

        public void SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            holders.Clear();
            adapter.Changed += () => dirty = true;
            dirty = true;
        }

        public Adapter GetAdapter() => adapter;

        /// <summary>
        /// The layout manager and scroll listener are ignored here, where Android lays rows out by
        /// the manager and reports scrolls.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout) { }

        public void SetOnScrollListener(OnScrollListener listener) { }

        public int ComputeVerticalScrollOffset() => ScrollY;

        public Android.Views.View FindChildViewUnder(float x, float y)
        {
            Layout();
            // Ignores scrolling and row sizes: y = 250 gives 250 / 100 = row 2, where Android
            // hit-tests the views' real bounds.
            var index = (int)(y / RowHeight);
            return index >= 0 && index < holders.Count ? holders[index].ItemView : null;
        }

        public int GetChildAdapterPosition(Android.Views.View child) => holders.FindIndex(holder => holder.ItemView == child);

        internal override IEnumerable<Android.Views.View> ChildViews() => Children.Concat(holders.Select(holder => holder.ItemView));

        internal override void Layout()
        {
            base.Layout();
            if (dirty && adapter != null)
            {
                dirty = false;
                var count = adapter.ItemCount;
                // Every item gets a holder that is bound each time, where Android makes only the
                // visible rows and recycles them. A kept holder also keeps the view type it was
                // made with, even if GetItemViewType(i) now differs, where Android would bind a
                // holder of the matching type.
                holders.RemoveRange(Math.Min(count, holders.Count), Math.Max(0, holders.Count - count));
                for (int i = 0; i < count; i++)
                {
                    if (i == holders.Count)
                    {
                        holders.Add(adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i)));
                        holders[i].ItemView.Parent = this;
                    }
                    holders[i].Position = i;
                    adapter.OnBindViewHolder(holders[i], i);
                }
            }
            foreach (var holder in holders)
                holder.ItemView.Layout();
        }

        /// <summary>A tap on row position: its own click, else a touch on the list at the row.</summary>
        internal void ClickItem(int position)
        {
            Layout();
            var row = holders[position].ItemView;
            if (row.HasOnClickListeners)
                row.CallOnClick();
            else
                SendTouch(1, position * RowHeight + RowHeight / 2);
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged() => Changed?.Invoke();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView)
            {
                ItemView = itemView;
            }

            public Android.Views.View ItemView { get; }

            public int Position { get; internal set; }

            public int AdapterPosition => Position;
        }

        public abstract class LayoutManager : Java.Lang.Object { }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }

        /// <summary>
        /// Always 0 here, where Android returns the first visible position, or -1 when there is
        /// none.
        /// </summary>
        public int FindFirstVisibleItemPosition() => 0;
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public StaggeredGridLayoutManager(int spanCount, int orientation) { }
    }
}
