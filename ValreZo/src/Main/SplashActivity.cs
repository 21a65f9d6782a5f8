/*
 * Launcher splash screen that prepares the application configuration and then routes to the first
 * real screen. OnCreate makes the window full-screen, hides the logo and starts Configure in the
 * background, logging it only if it faults. Configure waits for AppShell.Current and configures
 * resources. Outside PointApp mode it also loads the application configuration and styles the
 * dialogs, then fades in the logo; in PointApp mode it registers for FCM and refreshes the
 * advertising list. When the animation ends, a white-label build loads a saved app id or asks for
 * one, and any other build opens the main screen.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Animation;
using Android.Util;
using ValreZo.FCM;
using Android.Gms.Common;
using ValreZo.Generic;
using BrideRia.Models.Generic;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.InputDialog;

using BrideRia.Common.Globals;
using BrideRia.Common.Services;

namespace ValreZo.Main
{
    /// <summary>
    /// NoHistory keeps this activity off the back stack once it navigates away, and MainLauncher
    /// makes it the app's entry point.
    /// </summary>
    [Activity(NoHistory = true, MainLauncher = true, Theme = "@style/Theme.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : BaseActivity
    {

        
        public static int AnimationTime = 1000; // in milliseconds
        
        public static int BeforeAnimationDelay = 1000; // in milliseconds

        public static int AfterAnimationDelay = 3000; // in milliseconds
        
        System.DateTime now = DateTime.Now;
        
        AnimatorSet animatorSet;
        
        public static bool inSplash = true;
        
        /// <summary>
        /// Fixed, non-localized text used as the prompt, OK label and Cancel label of the app-id
        /// input dialog.
        /// </summary>
        private static string SelectApplicationConfigurationCode = "הקלד מזהה אפליקציה";
        private static string SelectApplicationConfigurationOK = "אישור";
        private static string SelectApplicationConfigurationCancel = "ביטול";

        public ImageView JalnerioLogo;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);           
            SafeExecute.Action(() =>
            {

                inSplash = true; 
                // CurrentActivity is set to this screen before any configuration work starts.
                CurrentActivity = this;
                // RequestWindowFeature has to run before SetContentView, which is why HideTitleBar
                // comes first.
                HideTitleBar();
                
                SetContentView(Resource.Layout.SplashActivity);

                JalnerioLogo = FindViewById<ImageView>(Resource.Id.logo);
                // The logo starts fully transparent. ConfigureAnimation fades it to alpha 1.
                JalnerioLogo.Alpha = 0;

                // Configure is not awaited. The OnlyOnFaulted continuation logs its exception, and
                // a successful run triggers nothing here.
                Configure().ContinueWith(t => Log.Error("SplashActivity", t.Exception.ToString()),
                    TaskContinuationOptions.OnlyOnFaulted);
            });
		}

        private void HideTitleBar()
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }

        private void HideNavigationBar()
        {
            try
            {
                // The container may be missing. Any exception is swallowed so that OnResume still
                // completes.
                var container = FindViewById<RelativeLayout>(Resource.Id.LayoutConteiner);

                if (container != null)
                    container.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.HideNavigation;
            }
            catch
            {
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Applied on every resume because the system clears the hide-navigation flag after
            // user interaction.
            HideNavigationBar();
        }

        
		private async Task Configure()
		{
			// Waits up to 10000 ms for the shell to exist before any configuration is touched.
			await AppShell.WaitUntil(() => AppShell.Current != null, 10000);
            LocalRes.Configure();

            // Styles the alert dialog from the configuration already held, before the fresh load
            // below may replace it.
            if (!AppCache.PointApp)
                ConfigureAlertDialog();

		    // succeed stays true in a PointApp because nothing is loaded, so the FCM branch then
		    // depends only on PointApp.
		    var succeed = true;
		    if (!AppCache.PointApp)
		    {
		        succeed = await AppCache.LoadApplicationConfiguration();

                // The input dialog colours are set whatever the load result is, because the
                // white-label prompt uses this dialog.
                ConfigureInputAllertDialog();
                if (succeed)
                {
                    // Styles the alert dialog again, this time from the freshly loaded
                    // configuration.
                    ConfigureAlertDialog();                    
                }
            }

            // The animation starts even if loading fails, so the app goes on with the configuration
            // it holds, as it does when a white-label code fails to load.
            ConfigureAnimation();
            if (succeed)
			{
	            if (AppCache.PointApp)
	            {
	                // FCM registration and the advertising refresh happen only in a PointApp.
	                RegisterFcm();

	                AppCache.AdvertisingManager.RefreshList();
	            }
            }
        }

		private static void ConfigureAlertDialog()
		{
			var alertView = AppCache.GetApplicationConfiguration().ApplicationUIComponents.AlertView;
			GenericViewHelper.SetAlertDialog(global::Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current, alertView);
		}

		private void ConfigureInputAllertDialog()
		{
			InputDialogProvider.BackgroundDialogColor = Android.Graphics.Color.White;
			InputDialogProvider.BackgroundColorOK = Android.Graphics.Color.Black;
			InputDialogProvider.TextColorOK = Android.Graphics.Color.White;
			InputDialogProvider.BackgroundColorCancel = Android.Graphics.Color.Black;
			InputDialogProvider.TextColorCancel = Android.Graphics.Color.White;
			InputDialogProvider.HeaderBackgroundColor = Android.Graphics.Color.Transparent;
			InputDialogProvider.HeaderTextColor = Android.Graphics.Color.Black;
			InputDialogProvider.InputBackgroundColor = Android.Graphics.Color.White;
			InputDialogProvider.InputTextColor = Android.Graphics.Color.Black;
		}

		/// <summary>
		/// Nothing is registered without Play Services. The channel is created before registration
		/// so that notifications have a channel on API 26 and above.
		/// </summary>
		public void RegisterFcm()
		{
            if (IsPlayServicesAvailable())
            {
                CreateNotificationChannel();
                new RegisterFcm().Execute();
            }
		}

		private void ConfigureAnimation()
		{
			JalnerioLogo = FindViewById<ImageView>(Resource.Id.logo);
			var objectAnimatorAlpha = ObjectAnimator.OfFloat(JalnerioLogo,
				"alpha",
				0,
				1);
			// A 1 ms duration makes the logo appear almost at once, and the end handler fires
			// right after it.
			objectAnimatorAlpha.SetDuration(1);

			animatorSet = new AnimatorSet();
			// Subscribing before Start ensures the end event is not missed.
			animatorSet.AnimationEnd += AnimatorSet_AnimationEnd;
			animatorSet.Play(objectAnimatorAlpha);
			animatorSet.Start();
		}

		private void AnimatorSet_AnimationEnd(object sender, EventArgs e)
		{
		    if (AppCache.IsWhiteLableJalnerio)
		    {
		        if (AppCache.AppSettings.AppSelected)
		        {
		            LoadConfigurationAndStartActivity(AppCache.AppSettings.SelectedWhiteLabelJalnerioAppID);
		        }
		        else
		        {
		            ShowUserInputDialog();
		        }
		    }
		    else
		    {
		        OpenMainScreen();
		    }
		}

		private void ShowUserInputDialog()
        {
            // OK with non-empty text loads that configuration. Empty text or an unsuccessful
            // result shows the prompt again, and Cancel runs CloseApp.
            InputDialog.Current.ShowDialog(SelectApplicationConfigurationCode,
                this, "", SelectApplicationConfigurationOK,
                async (text, succeed) =>
                {
                    if (succeed && !string.IsNullOrEmpty(text))
                    {
                        LoadConfigurationAndStartActivity(text);
                    }
                    else
                    {
                        ShowUserInputDialog();
                    }
                }, SelectApplicationConfigurationCancel, CloseApp, InputDialogKeyboardTypeEnum.Default);
        }

        private async void LoadConfigurationAndStartActivity(string selectedConfiguration)
        {
            // On success, the id is saved, the alert dialog is restyled, and the screen opened
            // depends on FakeHomeActivityURL. On failure, the main screen opens with the current
            // configuration and the id is not saved.
            if (await AppCache.LoadApplicationConfiguration(selectedConfiguration))
            {
                SaveSelectedWhiteLabelJalnerioAppID(selectedConfiguration);
                ConfigureAlertDialog();
                
                if (string.IsNullOrEmpty(AppCache.GetApplicationConfiguration().ApplicationUIComponents.GenericAppStudioView.FakeHomeActivityURL))
                {
                    OpenMainScreen();
                }
                else
                {
                    OpenAppStudioActivity();
                }
            }
            else
            {
                OpenMainScreen();
            }
        }

        private void SaveSelectedWhiteLabelJalnerioAppID(string selectedConfiguration)
        {
            // Stored in the app settings and persisted through SaveAppSettings.
            AppCache.AppSettings.SelectedWhiteLabelJalnerioAppID = selectedConfiguration;
            AppCache.SaveAppSettings();
        }

        private void OpenMainScreen()
        {
            SafeExecute.Action(() =>
            {
                // Navigates through the shell to MainActivity, named by its type-name string.
                AppShell.Navigate(new MainGuiService(), typeof(MainActivity).ToString());

            });
        }

        private void OpenAppStudioActivity()
        {
            SafeExecute.Action(() =>
            {
                AppShell.Navigate(new MainGuiService(), typeof(PointAppStudio.AppStudioActivity).ToString());
            });

        }

        public bool IsPlayServicesAvailable()
        {
            var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            // Only Success counts. Any other result makes RegisterFcm skip both the channel and
            // the registration.
            return resultCode == ConnectionResult.Success;
        }

        private void CreateNotificationChannel()
        {
            // Android lower than 8.0 has no notification channels.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                return;
            
            // The channel id and name come from Global, and the channel uses default importance.
            NotificationChannel channel = new NotificationChannel(Global.PUSH_NOTIFICATION_CHANNEL_ID,BrideRia.Common.Globals.Global.PUSH_NOTIFICATION_CHANNEL_NAME, NotificationImportance.Default)
            {
                Description = "Point verification and proximity messages."
            };
            NotificationManager notificationManager = (NotificationManager) GetSystemService(NotificationService);

            notificationManager.CreateNotificationChannel(channel);
        }
    }
}
