// Stands in for Xamarin.Android's Mono.Android binding: Android.Widget. Adapter views call their adapters for real
// whenever the device lays the screen out (to read it or act on it).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Foreground { get; set; }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected RelativeLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Always returns true and moves nothing; Android scrolls to the top or bottom for the
        /// direction and returns whether it handled the request.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Ignored here; Android sets the toolbar's left and right content insets in pixels.
        /// </summary>
        public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight) { }
    }

    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>Setting it raises TextChanged and AfterTextChanged, as typing does.</summary>
        public string Text
        {
            get => text;
            set
            {
                var before = text;
                text = value ?? "";
                // Events fire only when the text differs, and Filters are never applied; Android's
                // setText runs the input filters on the new text and notifies its watchers even
                // when the text is the same.
                if (before != text)
                {
                    TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before.Length, text.Length));
                    AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
                }
            }
        }

        public string Hint { get; set; }
        public InputTypes InputType { get; set; }
        public GravityFlags Gravity { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public float TextSize { get; set; } = 14;
        public Typeface Typeface { get; set; }
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public Color TextColor { get; private set; }
        internal IInputFilter[] Filters { get; private set; } = new IInputFilter[0];
        IOnEditorActionListener editorActionListener;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public int Length() => text.Length;

        public void SetTextColor(Color color) => TextColor = color;

        public void SetHintTextColor(Color color) { }

        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;

        public void SetTypeface(Typeface typeface, TypefaceStyle style) => Typeface = typeface;

        public void SetFilters(IInputFilter[] filters) => Filters = filters ?? new IInputFilter[0];

        public void SetImeActionLabel(string label, ImeAction actionId) { }

        /// <summary>
        /// Ignored here; Android makes the view exactly that many lines tall.
        /// </summary>
        public void SetLines(int lines) { }

        /// <summary>
        /// Ignored here; Android keeps the text to a single line.
        /// </summary>
        public void SetSingleLine(bool singleLine) { }

        public void SetOnEditorActionListener(IOnEditorActionListener listener) => editorActionListener = listener;

        /// <summary>The keyboard's action key (Done, Next, Search, Send) pressed in this field.</summary>
        internal void PressAction(ImeAction action)
        {
            var e = new EditorActionEventArgs(false, action, new KeyEvent(Keycode.Enter));
            if (EditorAction != null)
                EditorAction(this, e);
            else
                editorActionListener?.OnEditorAction(this, action, e.Event);
        }

        internal override string Describe() => "\"" + text + "\"" + (string.IsNullOrEmpty(Hint) ? "" : " hint \"" + Hint + "\"");

        public interface IOnEditorActionListener : Android.Runtime.IJavaObject
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Checked { get; set; }

        public void SetButtonDrawable(Drawable drawable) { }

        /// <summary>A tap toggles it before the click handlers run.</summary>
        public override bool PerformClick()
        {
            Checked = !Checked;
            return CallOnClick();
        }

        internal override string Describe() => (Checked ? "[x] " : "[ ] ") + base.Describe();
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Drawable Drawable { get; private set; }

        public void SetImageResource(int resId)
        {
            Device.CheckResource(resId, "Drawable", "Mipmap", "Color");
            Drawable = resId == 0 ? null : new Drawable { ResourceId = resId };
        }

        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        public void SetImageBitmap(Bitmap bitmap) => Drawable = bitmap == null ? null : new BitmapDrawable(bitmap);

        /// <summary>
        /// Ignored here; Android changes how the image is scaled into the view's bounds.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }

        internal override string Describe() => Drawable == null ? "" : "image " + Drawable;

        public sealed class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType CenterCrop = new ScaleType();
            public static readonly ScaleType FitCenter = new ScaleType();
            public static readonly ScaleType FitXy = new ScaleType();
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }

        public int Year { get; set; }
        public int Month { get; set; }
        public int DayOfMonth { get; set; }

        internal override string Describe() => $"{Year:0000}-{Month + 1:00}-{DayOfMonth:00}";
    }

    public class SearchView : LinearLayout
    {
        string query = "";

        public SearchView(Context context) : base(context) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Iconified { get; set; }

        public string Query => query;

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public event EventHandler SearchClick;

        public void SetQuery(string text, bool submit)
        {
            // The submit argument is ignored, so no query is ever submitted; Android also submits
            // the query to its listener when submit is true.
            query = text ?? "";
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(query));
        }

        public void SetQueryHint(string hint) { }

        public override bool PerformClick()
        {
            SearchClick?.Invoke(this, EventArgs.Empty);
            return CallOnClick();
        }

        internal override string Describe() => "\"" + query + "\"";

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(string newText)
            {
                NewText = newText;
            }

            public bool Handled { get; set; }
            public string NewText { get; }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>Shows its text on top of the screen for a while.</summary>
    public class Toast : Java.Lang.Object
    {
        readonly string text;
        readonly ToastLength duration;

        Toast(string text, ToastLength duration)
        {
            this.text = text;
            this.duration = duration;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

        public void Show() => Device.ShowToast(text, duration == ToastLength.Long ? 3500 : 2000);
    }

    public class VideoView : View
    {
        public VideoView(Context context) : base(context) { }
        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        Android.Net.Uri uri;

        public bool IsPlaying { get; private set; }
        /// <summary>
        /// Always 0 here; Android gives the playback position in milliseconds.
        /// </summary>
        public int CurrentPosition => 0;

        public void SetVideoURI(Android.Net.Uri uri) => this.uri = uri;
        /// <summary>
        /// These three listeners are dropped, so no completion, error or prepared callback ever
        /// runs; Android calls them as the video is prepared, fails or ends.
        /// </summary>
        public void SetOnCompletionListener(Android.Media.MediaPlayer.IOnCompletionListener listener) { }
        public void SetOnErrorListener(Android.Media.MediaPlayer.IOnErrorListener listener) { }
        public void SetOnPreparedListener(Android.Media.MediaPlayer.IOnPreparedListener listener) { }
        public void Start() => IsPlaying = true;
        public void Pause() => IsPlaying = false;
        public void StopPlayback() => IsPlaying = false;
        /// <summary>
        /// Ignored here; Android moves playback to msec milliseconds.
        /// </summary>
        public void SeekTo(int msec) { }

        internal override string Describe() => (IsPlaying ? "playing " : "") + uri;
    }

    // ----------------------------------------------------------------- adapters

    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly System.Collections.IList objects;

        /// <summary>Rows of the layout resource (a TextView), or plain TextViews for 0.</summary>
        public ArrayAdapter(Context context, int textViewResourceId, System.Collections.IList objects)
        {
            this.context = context;
            resource = textViewResourceId;
            this.objects = objects;
        }

        public override int Count => objects.Count;

        /// <summary>
        /// Returns the item's string rather than the item itself, which is what Android's
        /// ArrayAdapter returns.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) => objects[position]?.ToString();

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is made on every call and convertView is never reused, unlike Android;
            // resource 0 gives a plain TextView here, where Android would fail to inflate it.
            var row = resource == 0 ? new TextView(context) : (TextView)new Android.Views.LayoutInflater(context).Inflate(resource, parent, false);
            row.Text = objects[position]?.ToString();
            return row;
        }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int GroupCount { get; }
        public abstract bool HasStableIds { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>Base of the views that show rows from an adapter; the rows are made when the screen is laid out.</summary>
    public abstract class AdapterView : ViewGroup
    {
        internal readonly List<View> Rows = new List<View>();
        internal bool Dirty = true;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public View EmptyView { get; set; }

        internal abstract int ItemCount { get; }

        internal abstract View MakeRow(int position, View convertView);

        internal override IEnumerable<View> ChildViews() => Children.Concat(Rows);

        internal override void Layout()
        {
            base.Layout();
            if (Dirty)
            {
                Dirty = false;
                var count = ItemCount;
                var old = Rows.ToList();
                Rows.Clear();
                for (int i = 0; i < count; i++)
                {
                    var row = MakeRow(i, i < old.Count ? old[i] : null);
                    if (row != null)
                        row.Parent = this;
                    Rows.Add(row);
                }
                if (EmptyView != null)
                    EmptyView.Visibility = count == 0 ? ViewStates.Visible : ViewStates.Gone;
            }
            foreach (var row in Rows.Where(row => row != null))
                row.Layout();
        }

        /// <summary>A tap on the row at position.</summary>
        internal virtual void ClickItem(int position)
        {
            Layout();
            // The id passed is the position, where Android passes the adapter's GetItemId for that
            // row.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, Rows[position], position, position));
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class AbsListView : AdapterView
    {
        BaseAdapter adapter;

        public AbsListView(Context context) : base(context) { }
        public AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null)
                    adapter.Changed -= Invalidate;
                adapter = value;
                if (adapter != null)
                    adapter.Changed += Invalidate;
                Invalidate();
            }
        }

        public int Count => adapter?.Count ?? 0;

        void Invalidate() => Dirty = true;

        internal override int ItemCount => adapter?.Count ?? 0;

        internal override View MakeRow(int position, View convertView) => adapter.GetView(position, convertView, this);

        /// <summary>
        /// Ignored here, as is the overload below; Android scrolls so that the row at position sits
        /// offset pixels below the top.
        /// </summary>
        public void SmoothScrollToPositionFromTop(int position, int offset) { }

        public void SmoothScrollToPositionFromTop(int position, int offset, int duration) { }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected ListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// These four setters ignore their arguments, so rows are never arranged in columns or
        /// spaced here; Android uses them to lay out the grid.
        /// </summary>
        public void SetColumnWidth(int columnWidth) { }
        public void SetHorizontalSpacing(int horizontalSpacing) { }
        public void SetNumColumns(int numColumns) { }
        public void SetVerticalSpacing(int verticalSpacing) { }
    }

    /// <summary>Shows one row of its adapter at a time.</summary>
    public class AdapterViewAnimator : AbsListView
    {
        public AdapterViewAnimator(Context context) : base(context) { }
        public AdapterViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int DisplayedChild { get; set; }

        /// <summary>
        /// The animation is loaded and thrown away; Android plays it when the shown row changes.
        /// </summary>
        public void SetInAnimation(Context context, int resourceID) => Android.Views.Animations.AnimationUtils.LoadAnimation(context, resourceID);
        public void SetOutAnimation(Context context, int resourceID) => Android.Views.Animations.AnimationUtils.LoadAnimation(context, resourceID);
        public void ShowNext() => DisplayedChild = Count == 0 ? 0 : (DisplayedChild + 1) % Count;
        public void ShowPrevious() => DisplayedChild = Count == 0 ? 0 : (DisplayedChild + Count - 1) % Count;

        internal override IEnumerable<View> ChildViews() => Children.Concat(Rows.Skip(DisplayedChild).Take(1));

        internal override string Describe() => "showing " + DisplayedChild;
    }

    public class AdapterViewFlipper : AdapterViewAnimator
    {
        public AdapterViewFlipper(Context context) : base(context) { }
        public AdapterViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool AutoStart { get; set; }

        public void SetFlipInterval(int flipInterval) { }
        /// <summary>
        /// Ignored, as are AutoStart and the flip interval, so the view never flips by itself;
        /// Android moves to the next row at each interval while flipping.
        /// </summary>
        public void StartFlipping() { }
    }

    public class ExpandableListView : AdapterView
    {
        BaseExpandableListAdapter adapter;
        readonly HashSet<int> expanded = new HashSet<int>();

        public ExpandableListView(Context context) : base(context) { }
        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetAdapter(BaseExpandableListAdapter adapter)
        {
            this.adapter = adapter;
            adapter.Changed += () => Dirty = true;
            Dirty = true;
        }

        public bool ExpandGroup(int groupPos)
        {
            Dirty = true;
            return expanded.Add(groupPos);
        }

        /// <summary>
        /// Ignored here; Android draws this drawable beside each group to show whether it is
        /// expanded.
        /// </summary>
        public void SetGroupIndicator(Drawable groupIndicator) { }

        /// <summary>Rows run group, its children (when expanded), next group, ...</summary>
        IEnumerable<(int group, int child)> Entries()
        {
            for (int group = 0; group < (adapter?.GroupCount ?? 0); group++)
            {
                yield return (group, -1);
                if (expanded.Contains(group))
                    for (int child = 0; child < adapter.GetChildrenCount(group); child++)
                        yield return (group, child);
            }
        }

        internal override int ItemCount => Entries().Count();

        internal override View MakeRow(int position, View convertView)
        {
            var (group, child) = Entries().ElementAt(position);
            return child < 0
                ? adapter.GetGroupView(group, expanded.Contains(group), convertView, this)
                : adapter.GetChildView(group, child, child == adapter.GetChildrenCount(group) - 1, convertView, this);
        }
    }
}
