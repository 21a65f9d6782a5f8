// Stands in for the Xamarin bindings of Square.Picasso and Com.Androidquery (AQuery): image loaders. The device draws
// nothing, so a load only records the address on the image view (the screen text shows it) and reports success.
using System;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace Square.Picasso
{
    /// <summary>
    /// Loads nothing: a Picasso request puts on the view a drawable that holds only its address, or
    /// hands a target a 100 by 100 bitmap, and its callbacks come through Device.Post, where
    /// Picasso and AQuery download and decode the image.
    /// </summary>
    public interface ICallback : Android.Runtime.IJavaObject
    {
        void OnSuccess();
        void OnError();
    }

    public interface ITarget : Android.Runtime.IJavaObject
    {
        void OnBitmapLoaded(Bitmap p0, Picasso.LoadedFrom p1);
        void OnBitmapFailed(Drawable p0);
        void OnPrepareLoad(Drawable p0);
    }

    public class Picasso : Java.Lang.Object
    {
        public static Picasso With(Context context) => new Picasso();

        public RequestCreator Load(string path) => new RequestCreator(path);

        public sealed class LoadedFrom : Java.Lang.Object
        {
            public static readonly LoadedFrom Network = new LoadedFrom();
        }
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly string path;

        internal RequestCreator(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Ignores both sizes and returns the same request, whereas Picasso's Resize scales the
        /// decoded image.
        /// </summary>
        public RequestCreator Resize(int targetWidth, int targetHeight) => this;

        public void Into(ImageView target) => Into(target, null, null);

        /// <summary>An empty address fails, as Picasso's does.</summary>
        public void Into(ImageView target, Action onSuccess, Action onError)
        {
            var ok = !string.IsNullOrEmpty(path);
            if (ok)
                target.SetImageDrawable(new UrlDrawable(path));
            Device.Post(() => (ok ? onSuccess : onError)?.Invoke());
        }

        public void Into(ImageView target, ICallback callback) => Into(target, callback.OnSuccess, callback.OnError);

        public void Into(ITarget target)
        {
            if (string.IsNullOrEmpty(path))
                Device.Post(() => target.OnBitmapFailed(null));
            else
                Device.Post(() => target.OnBitmapLoaded(new Bitmap(100, 100), Picasso.LoadedFrom.Network));
        }
    }

    /// <summary>An image known by its address.</summary>
    internal class UrlDrawable : Drawable
    {
        readonly string url;

        public UrlDrawable(string url)
        {
            this.url = url;
        }

        public override string ToString() => url;
    }
}

namespace Com.Androidquery
{
    public class AQuery : Java.Lang.Object
    {
        readonly View root;
        readonly Android.App.Activity activity;
        View view;

        public AQuery(View root)
        {
            this.root = view = root;
        }

        public AQuery(Android.App.Activity activity)
        {
            this.activity = activity;
        }

        public AQuery Id(int id)
        {
            view = activity != null ? activity.FindViewById<View>(id) : root.FindViewById<View>(id);
            return this;
        }

        public AQuery Image(string url, bool memCache, bool fileCache, int targetWidth, int fallbackId) => Image(url, memCache, fileCache, targetWidth, fallbackId, null, 0, 0);

        public AQuery Image(string url, bool memCache, bool fileCache, int targetWidth, int fallbackId, Bitmap preset, int animId, float ratio)
        {
            if (view is ImageView image)
                image.SetImageDrawable(string.IsNullOrEmpty(url) ? null : new Square.Picasso.UrlDrawable(url));
            return this;
        }

        public T Id<T>(int id) where T : AQuery => (T)Id(id);

        public bool ShouldDelay(int position, View convertView, ViewGroup parent, string url) => false;

        public bool ShouldDelay(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent, string url) => false;

        public AQuery Gone()
        {
            if (view != null)
                view.Visibility = ViewStates.Gone;
            return this;
        }

        public AQuery Visible()
        {
            if (view != null)
                view.Visibility = ViewStates.Visible;
            return this;
        }
    }
}

namespace Com.Androidquery.Callback
{
    public static class BitmapAjaxCallback
    {
        /// <summary>
        /// Empty, so nothing is cleared, unlike AQuery, whose ClearCache empties its bitmap memory
        /// cache.
        /// </summary>
        public static void ClearCache() { }
    }
}

namespace Com.Androidquery.Util
{
    public static class AQUtility
    {
        public static void CleanCacheAsync(Context context) { }
    }
}
