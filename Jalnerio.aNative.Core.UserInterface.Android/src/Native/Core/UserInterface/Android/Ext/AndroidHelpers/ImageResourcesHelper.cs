/*
 * Image helpers for Android views: looking up drawable ids, fitting a size into a frame, scaling
 * bitmaps and loading pictures from a URL with a cache on disk. SetImageFromUrl turns the URL into
 * a file name under "Images/" in its background step. It decodes that file if it already exists.
 * Otherwise it downloads the image, fits it to the requested frame, scales it and saves it as PNG.
 * The bitmap is then set on the ImageView on the UI thread. ClearCache and LowMemory empty the
 * AQuery caches.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Com.Androidquery.Util;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Net;
using System;
using System.IO;
using SizeF = System.Drawing.SizeF;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers
{
    public  static class ImageResourcesHelper
    {
        /// <summary>
        /// A trailing ".png" is removed so a file name such as "icon.png" finds the drawable
        /// "icon"; a missing resource or any exception, such as a null name, gives 0.
        /// </summary>
        public static int GetDrawableId(string resName, Context context)
        {
            try
            {
                resName = resName.Replace(".png", "");
                return context.Resources.GetIdentifier(resName, "drawable", context.PackageName);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Both branches divide by the larger of the width and height ratios, so the result keeps
        /// the aspect ratio and just fits the frame, growing small images as well as shrinking big
        /// ones. For example, 400x200 in 100x100 gives ratios 4 and 2, so 100x50; 50x20 gives 0.5
        /// and 0.2, so 100x40.
        /// </summary>
        public static SizeF ResizeInFrame(SizeF originalSize, SizeF inFrame)
        {
            float ratio = 1;

            if ((originalSize.Width) > inFrame.Width ||
                (originalSize.Height) > inFrame.Height)
            {
                if ((originalSize.Width / inFrame.Width) >=
                     (originalSize.Height / inFrame.Height))
                {
                    ratio = originalSize.Width / inFrame.Width;
                }
                else
                {
                    ratio = originalSize.Height / inFrame.Height;
                }
            }
            else
            {
                if ((originalSize.Width / inFrame.Width) >=
                    (originalSize.Height / inFrame.Height))
                {
                    ratio = originalSize.Width / inFrame.Width;
                }
                else
                {
                    ratio = originalSize.Height / inFrame.Height;
                }
            }


            return new SizeF(originalSize.Width / ratio, originalSize.Height / ratio);
        }

        public static Bitmap ResizeImage(Bitmap originalImage, SizeF newSize)
        {
            // The float sizes are truncated by the casts, so 99.9 becomes 99 pixels.
            return Bitmap.CreateScaledBitmap(originalImage, (int)newSize.Width, (int)+newSize.Height, true);
        }

        static string UrlToImagePath(string urlPath)
        {
            var dir = "Images/";

            if (!ServiceProvider.GetService<IDirectory>().Exists(dir))
            {
                ServiceProvider.GetService<IDirectory>().CreateDirectory(dir);
            }

            urlPath = urlPath.Replace(":", "");
            urlPath = urlPath.Replace("/", "");
            urlPath = urlPath.Replace(".", "");
            return dir + urlPath + ".png";
        
        }

        /// <summary>
        /// With no activity given, the shell's current view is cast to Activity; the AQuery cache
        /// is cleaned only when that activity is the root of its task.
        /// </summary>
        public static void ClearCache(Activity activity = null)
        {

            if (activity == null)
            {
                activity  = (Activity)ServiceProvider.GetService<IAppShell>().GetCurrrentView();
            }


            if (activity.IsTaskRoot)
            {
                AQUtility.CleanCacheAsync(activity);
            }
        }

        public static void LowMemory()
        {
            Com.Androidquery.Callback.BitmapAjaxCallback.ClearCache();
        }

        /// <summary>
        /// The strings passed to Execute are not read; the URL, target view, frame size and
        /// optional progress bar all come from the constructor.
        /// </summary>
        public class SetImageFromUrl : AsyncTask<string, Object, Bitmap>
        {
            ImageView CurrentImageView;
            string ImageUrl;
            SizeF NewSize;
            ProgressBar Progress;

            public SetImageFromUrl(ImageView imageView, string url, SizeF size, ProgressBar progress = null)
            {
                this.CurrentImageView = imageView;
                this.ImageUrl = url;
                this.NewSize = size;
                this.Progress = progress;
            }

            protected override Bitmap RunInBackground(params string[] @params)
            {
                return Jalnerio.aNative.Core.Global.SafeExecute.Execute(() =>
                {
                    var fileName = UrlToImagePath(ImageUrl);
                    var fullPath = System.IO.Path.Combine(ServiceProvider.GetService<IDirectory>().GetCurrentDirectory(), fileName);
                    Bitmap bitmap = null;
                    try
                    {


                        // A cached file was already scaled when it was saved, so it is decoded at
                        // full resolution (sample size 1) with no resizing.
                        if (ServiceProvider.GetService<IFile>().Exists(fileName))
                        {
                            BitmapFactory.Options options = new BitmapFactory.Options();
                            options.InSampleSize = 1;
                            bitmap = BitmapFactory.DecodeFile(fullPath, options);
                        }
                        else
                        {

                            using (var input = new URL(ImageUrl).OpenStream())
                            {
                                bitmap = BitmapFactory.DecodeStream(input);
                            }

                            // NewSize is overwritten with the fitted size, which is then used for
                            // scaling.
                            NewSize = ResizeInFrame(new SizeF(bitmap.Width, bitmap.Height), NewSize);

                            bitmap = ResizeImage(bitmap, NewSize);


                            // The PNG file takes the scaled size, so later loads read it directly.
                            FileStream output = new FileStream(fullPath, FileMode.Create);
                            bitmap.Compress(Bitmap.CompressFormat.Png, 100, output);
                            output.Close();
                        }
                    }
                    catch
                    {

                    }
                    // Also reached after any swallowed exception, so the result may be null or a
                    // bitmap that was never saved.
                    return bitmap;
                });
            }

            /// <summary>
            /// Runs on the UI thread; a null bitmap clears the image, and the progress bar is made
            /// Invisible, so it keeps its space in the layout.
            /// </summary>
            protected override void OnPostExecute(Bitmap bitmap)
            {
                try
                {
                    CurrentImageView.SetImageBitmap(bitmap);

                    if (Progress != null)
                    {
                        Progress.Visibility = global::Android.Views.ViewStates.Invisible;
                    }
                }
                catch
                {

                }
            }
        }



    }
}
