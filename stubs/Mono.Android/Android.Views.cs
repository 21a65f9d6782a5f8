// Stands in for Xamarin.Android's Mono.Android binding: Android.Views, Android.Views.Animations,
// Android.Views.InputMethods and Android.Animation. Views hold their children, built from the app's layout files
// (Device.Inflate); the system's own windows (LayoutRoot) make a view the first time it is looked up.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum WindowFeatures { NoTitle = 1 }

    [Flags]
    public enum WindowManagerFlags { Fullscreen = 0x400, DrawsSystemBarBackgrounds = int.MinValue }

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5,
        AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30
    }

    public enum StatusBarVisibility { Visible = 0 }

    [Flags]
    public enum SystemUiFlags { HideNavigation = 2 }

    public enum TextAlignment { Gravity = 1, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public enum TextDirection { AnyRtl = 2 }

    public enum FocusSearchDirection { Down = 130 }

    [Flags]
    public enum GravityFlags { Top = 0x30, Right = 5, Center = 0x11 }

    public enum Keycode { Enter = 66 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(Keycode keyCode)
        {
            KeyCode = keyCode;
        }

        public Keycode KeyCode { get; }
    }

    public class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;

        public MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public MotionEventActions Action { get; }

        public float GetX() => x;

        public float GetY() => y;
    }

    public interface IViewParent
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        internal void RaiseGlobalLayout() => GlobalLayout?.Invoke(this, EventArgs.Empty);
    }

    public class View : Java.Lang.Object
    {
        internal readonly List<View> Children = new List<View>();
        EventHandler click;
        int clickListeners;
        IOnTouchListener touchListener;
        static View focused;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }

        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; internal set; }
        public int Id { get; set; }
        /// <summary>The layout resource this view is the root of (0: none).</summary>
        internal int LayoutId;
        public IViewParent Parent { get; internal set; }
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        public bool HasFocus { get; private set; }
        public Java.Lang.Object Tag { get; set; }
        public float Alpha { get; set; } = 1;
        public float Rotation { get; set; }
        public Drawable Background { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; } = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        public Android.Views.Animations.Animation Animation { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public TextDirection TextDirection { get; set; }
        public int NextFocusDownId { get; set; }
        public int NextFocusForwardId { get; set; }
        public int NextFocusLeftId { get; set; }
        public int NextFocusRightId { get; set; }
        public int NextFocusUpId { get; set; }
        public int ScrollY { get; private set; }
        /// <summary>
        /// Width and height come from the layout params, not from a measure pass. MatchParent (-1)
        /// or WrapContent (-2) falls back to 1080 wide or 100 high, so a view with default params
        /// is 1080 × 100.
        /// </summary>
        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 1080;
        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 100;
        public int Bottom => Height;
        /// <summary>
        /// Always null here, where Android gives the window's token once the view is attached.
        /// </summary>
        public Android.OS.IBinder WindowToken => null;
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Shared;

        /// <summary>Counts subscriptions, as Android keeps one listener that calls them all.</summary>
        public event EventHandler Click
        {
            add { click += value; clickListeners++; }
            remove { click -= value; clickListeners--; }
        }

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public bool HasOnClickListeners => clickListeners > 0;

        internal bool HasTouchListeners => Touch != null || touchListener != null;

        /// <summary>The view of that id in this one's tree, null where there is none, as Android gives (a LayoutRoot, the
        /// system's own window, makes it then).</summary>
        public T FindViewById<T>(int id) where T : View
        {
            var found = Find(id);
            if (found is T view || !(this is LayoutRoot))
                return (T)found;
            view = Device.MakeView<T>(Context);
            view.Id = id;
            if (found != null && found.Parent is View parent)
                parent.Children[parent.Children.IndexOf(found)] = view;
            else
                Children.Add(view);
            view.Parent = found?.Parent ?? this as IViewParent;
            return view;
        }

        public View FindViewById(int id) => FindViewById<View>(id);

        internal View Find(int id)
        {
            if (Id == id && id != 0)
                return this;
            foreach (var child in ChildViews())
            {
                var found = child.Find(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The views inside this one, with those an adapter supplies.</summary>
        internal virtual IEnumerable<View> ChildViews() => Children;

        /// <summary>Lays out what adapters supply before the device reads or acts on the screen.</summary>
        internal virtual void Layout()
        {
            foreach (var child in Children.ToList())
                child.Layout();
        }

        /// <summary>A line of the screen as text (without the id name).</summary>
        internal virtual string Describe() => "";

        public static View Inflate(Context context, int resource, ViewGroup root) => new Android.Views.LayoutInflater(context).Inflate(resource, root);

        public bool CallOnClick()
        {
            if (click == null)
                return false;
            click(this, EventArgs.Empty);
            return true;
        }

        public virtual bool PerformClick() => CallOnClick();

        /// <summary>A finger down and up on the view, for views that listen to touches.</summary>
        internal void SendTouch(float x, float y)
        {
            foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
            {
                var e = new MotionEvent(action, x, y);
                if (touchListener != null && touchListener.OnTouch(this, e))
                    continue;
                if (Touch != null)
                    Touch(this, new TouchEventArgs(true, e));
                else
                    OnTouchEvent(e);
            }
        }

        /// <summary>
        /// Returns false and never clicks, where Android's handles a touch on a clickable view and
        /// clicks it when the finger lifts.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public void SetOnTouchListener(IOnTouchListener listener)
        {
            touchListener = listener;
        }

        public void AddOnLayoutChangeListener(IOnLayoutChangeListener listener) { }

        /// <summary>One view has the focus: the one that had it loses it.</summary>
        public bool RequestFocus()
        {
            // Always takes the focus and returns true, even for a view that is hidden or not
            // focusable, where Android returns false and leaves the focus as it was.
            if (!HasFocus)
            {
                var previous = focused;
                focused = this;
                previous?.ClearFocus();
                HasFocus = true;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            }
            return true;
        }

        public bool RequestFocusFromTouch() => RequestFocus();

        public void ClearFocus()
        {
            if (HasFocus)
            {
                HasFocus = false;
                if (focused == this)
                    focused = null;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
            }
        }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundDrawable(Drawable drawable) => Background = drawable;

        public void SetBackgroundResource(int resid)
        {
            Device.CheckResource(resid, "Drawable", "Color", "Mipmap");
            Background = new Drawable { ResourceId = resid };
        }

        public void SetPadding(int left, int top, int right, int bottom) { }

        /// <summary>
        /// SetY is ignored and GetY is always 0, and GetLocationInWindow leaves the array as it
        /// was, where Android moves and reports the view's position.
        /// </summary>
        public void SetY(float y) { }

        public float GetY() => 0;

        public void GetLocationInWindow(int[] location) { }

        public void BringToFront() { }

        public void ScrollTo(int x, int y)
        {
            // The x offset is ignored; only ScrollY changes.
            ScrollY = y;
        }

        /// <summary>Animations end at once: the device draws nothing.</summary>
        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
            Animation = animation;
            animation.Start();
        }

        public void ClearAnimation()
        {
            Animation = null;
        }

        public interface IOnTouchListener : Android.Runtime.IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public interface IOnLayoutChangeListener : Android.Runtime.IJavaObject
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View, IViewParent
    {
        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => Children.Count;

        /// <summary>
        /// A negative index throws here, where Android returns null for any index out of range.
        /// </summary>
        public View GetChildAt(int index) => index < Children.Count ? Children[index] : null;

        public virtual void AddView(View child)
        {
            (child.Parent as ViewGroup)?.RemoveView(child);
            Children.Add(child);
            child.Parent = this;
        }

        public void AddView(View child, LayoutParams layoutParams)
        {
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public void RemoveView(View child)
        {
            if (Children.Remove(child))
                child.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var child in Children)
                child.Parent = null;
            Children.Clear();
        }

        public void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }

    /// <summary>The root of a window of the system's own (alert and date dialogs): an empty group that makes its views when they are looked up.</summary>
    public class LayoutRoot : ViewGroup
    {
        public LayoutRoot(Context context, int layoutId) : base(context)
        {
            LayoutId = layoutId;
        }

        public int LayoutId { get; }

        internal override string Describe() => Device.ResourceName(LayoutId, "Layout") ?? "";
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        public LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>The view tree of the layout file.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Device.Inflate(context, resource);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }
        public SoftInput SoftInputMode { get; private set; }

        public bool RequestFeature(WindowFeatures featureId) => true;

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;

        /// <summary>
        /// Layout, background drawable and status bar color are ignored here.
        /// </summary>
        public void SetLayout(int width, int height) { }

        public void SetBackgroundDrawable(Drawable drawable) { }

        public void SetBackgroundDrawableResource(int resourceId) => Device.CheckResource(resourceId, "Drawable", "Color", "Mipmap");

        public void SetStatusBarColor(Color color) { }
    }
}

namespace Android.Views.Animations
{
    public enum Dimension { Absolute = 0, RelativeToParent = 2 }

    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public interface IInterpolator { }

    public class LinearInterpolator : Java.Lang.Object, IInterpolator { }

    /// <summary>Ends as soon as it starts (posted to the main thread), unless it repeats for ever.</summary>
    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public bool FillAfter { get; set; }
        public IInterpolator Interpolator { get; set; }
        public int RepeatCount { get; set; }
        public RepeatMode RepeatMode { get; set; }

        public event EventHandler<AnimationStartEventArgs> AnimationStart;

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public void Start()
        {
            Device.Post(() =>
            {
                AnimationStart?.Invoke(this, new AnimationStartEventArgs());
                // Start and end come in one posted call, whatever the Duration. A RepeatCount of
                // -1 (infinite) never ends, and any other repeat count ends at once with no repeat
                // event.
                if (RepeatCount >= 0)
                    AnimationEnd?.Invoke(this, new AnimationEndEventArgs());
            });
        }

        public class AnimationStartEventArgs : EventArgs { }

        public class AnimationEndEventArgs : EventArgs { }
    }

    public class AlphaAnimation : Animation
    {
        /// <summary>
        /// The constructor arguments are ignored, so nothing is faded or moved.
        /// </summary>
        public AlphaAnimation(float fromAlpha, float toAlpha) { }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue) { }
    }

    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            // The resource is only checked to exist: its content is ignored and a plain Animation
            // comes back, where Android builds the animation the XML describes, with its duration.
            Device.OpenResource(id, "Animation").Dispose();
            return new Animation();
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, Search = 3, Send = 4, Next = 5, Done = 6 }

    [Flags]
    public enum HideSoftInputFlags { None = 0 }

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// Both always return true with no keyboard to show or hide, where Android reports whether
        /// the request was handled.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;

        public bool ShowSoftInput(View view, ShowFlags flags) => true;
    }
}

namespace Android.Animation
{
    public class Animator : Java.Lang.Object
    {
        public event EventHandler AnimationEnd;

        /// <summary>Ends as soon as it starts (posted to the main thread).</summary>
        public virtual void Start() => Device.Post(() => AnimationEnd?.Invoke(this, EventArgs.Empty));
    }

    public class ObjectAnimator : Animator
    {
        /// <summary>
        /// Target, property, values and duration are ignored, so the property never changes; only
        /// AnimationEnd fires.
        /// </summary>
        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) => new ObjectAnimator();

        public ObjectAnimator SetDuration(long duration) => this;
    }

    public class AnimatorSet : Animator
    {
        /// <summary>
        /// The animator is ignored and the builder offers no chaining; starting the set ends it
        /// without starting any played animator, where Android runs them.
        /// </summary>
        public Builder Play(Animator anim) => new Builder();

        public class Builder : Java.Lang.Object { }
    }
}
