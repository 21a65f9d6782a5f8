/*
 * Shows a full-screen image loaded from a configured URL, with a second "loader" image preloaded
 * but hidden. Tapping the first image swaps the two. It then navigates to the main activity,
 * either after the configured `DelayLoaderTimeSeconds` or at once when that value is zero or less.
 * Each use re-reads the configuration from the application cache.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using BrideRia.Common.Services;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using Square.Picasso;
using System;

namespace ValreZo.PointAppStudio
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AppStudioActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SafeExecute.Action(() =>
            {
                CurrentActivity = this;
                // `RequestWindowFeature` has to run before `SetContentView`, so the title bar is
                // hidden first.
                HideTitleBar();
                SetContentView(Resource.Layout.activity_fake_hone);

                ImageView bgImageView = FindViewById<ImageView>(Resource.Id.bgImageView);
                ImageView fakeLoaderImageView = FindViewById<ImageView>(Resource.Id.fakeLoaderImageView);

                SetUrlImage(bgImageView, BrideRia.Common.Globals.AppCache.GetApplicationConfiguration().ApplicationUIComponents.GenericAppStudioView.FakeHomeActivityURL);

                bgImageView.Click += (sender, args) =>
                {
                    bgImageView.Visibility = ViewStates.Invisible;
                    fakeLoaderImageView.Visibility = ViewStates.Visible;
                    // The delay is configured in seconds and converted to milliseconds, so a value
                    // of 3 waits 3000 ms. The wait and the navigation run on a thread-pool task,
                    // not the UI thread.
                    if (BrideRia.Common.Globals.AppCache.GetApplicationConfiguration().ApplicationUIComponents.GenericAppStudioView.DelayLoaderTimeSeconds > 0)
                    {
                        System.Threading.Tasks.Task.Run(async () =>
                        {
                            await System.Threading.Tasks.Task.Delay(BrideRia.Common.Globals.AppCache.GetApplicationConfiguration().ApplicationUIComponents.GenericAppStudioView.DelayLoaderTimeSeconds * 1000);
                            SafeExecute.Action(() =>
                            {
                                AppShell.Navigate(new MainGuiService(), typeof(MainActivity).ToString());
                            });
                        });
                    }
                    else
                    {
                        SafeExecute.Action(() =>
                        {
                            AppShell.Navigate(new MainGuiService(), typeof(MainActivity).ToString());
                        });
                    }
                };

                // The loader image is fetched now and kept invisible, so it can already be loaded
                // when the tap reveals it.
                SetUrlImage(fakeLoaderImageView, BrideRia.Common.Globals.AppCache.GetApplicationConfiguration().ApplicationUIComponents.GenericAppStudioView.FakeLoaderActivityURL);
                fakeLoaderImageView.Visibility = ViewStates.Invisible;
            });
        }

        void HideTitleBar()
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            this.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }

        void SetUrlImage(ImageView imageView, string url)
        {
            // Picasso uses the shell's current view as its context, not this activity.
            Picasso.With(AppShell.Current.GetCurrrentView() as Android.Content.Context).Load(url).Into(imageView);
        }
    }
}
