/*
 * Handles Firebase push messaging on Android. A token refresh runs RegisterFcm on a background
 * task. That task sends the token to the server when a mobile user is logged in, and in every
 * non-empty case stores it with the app version in a local file. Each incoming messaging intent
 * becomes a user notification and an updated unread-messages badge, but only while an HTTP token
 * exists. ServiceNotification is started with a serialized NotificationMessage and maps its
 * MailingType to a pager page. It then brings the app to MainActivity, through the splash screen
 * or a restart, and opens the verification view or the matching message, waiting on static flags
 * such as MainActivity.FinishSplash and SplashActivity.inSplash.
 */
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Models;
using BrideRia.Common.ViewModels;
using ValreZo.Main;
using ValreZo.Notification;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Android.App;
using Android.Content;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Android.OS;
using System;
using BrideRia.Common.Services.Messages;
using BrideRia.Common.Services.NotificationRequest;
using Firebase.Iid;
using Jalnerio.aNative.Core.IO;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Http;


namespace ValreZo.FCM
{
    /// <summary>
    /// A started, unbound service that asks Android to recreate it after it is killed; its only
    /// state is the static isLive flag.
    /// </summary>
    [Service(Label = "FcmService", Enabled = true)]
    public class FcmService : Service
    {
        /// <summary>
        /// Set to true when the task that started this service is removed; nothing in this class
        /// sets it back to false.
        /// </summary>
        public static bool isLive = false;
        /// <summary>
        /// Returning null means clients cannot bind, so the service runs only in started mode.
        /// </summary>
        public override global::Android.OS.IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Sticky asks Android to restart the service after its process is killed, passing a null
        /// intent on that restart.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            isLive = true;
            base.OnTaskRemoved(rootIntent);
        }
    }

    /// <summary>
    /// Listens for the instance-ID token-refresh broadcast.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        // Called whenever the Firebase token changes; the returned task is not awaited, so this
        // callback returns at once.
        public override void OnTokenRefresh()
        {
            SendRegistrationToServer();
        }

        // Starts a RegisterFcm AsyncTask, so the token upload happens on that task's background
        // thread, not on this callback.
        async System.Threading.Tasks.Task SendRegistrationToServer()
        {
            await SafeExecute.Execute(async () =>
             {
                 var fcmRegRequest = new RegisterFcm().Execute();
             });
        }
    }

    /// <summary>
    /// Listens for Firebase messaging intents; HandleIntent is overridden without calling the base,
    /// so every delivered intent goes to SendNotification rather than through base parsing to
    /// OnMessageReceived.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class PointMessagingService : Firebase.Messaging.FirebaseMessagingService
    {
        public override void OnMessageReceived(Firebase.Messaging.RemoteMessage message)
        {
            
        }

        public override void HandleIntent(Intent intent)
        {
            SendNotification(intent);
        }

        // Can run while no activity is alive, so it prepares the shared context and core services
        // itself before posting anything.
        private void SendNotification(Intent intent)
        {
            SafeExecute.Execute(async () => {
                if (intent != null)
                {
                    var context = this;
                    // The shared context is filled only when empty, so a context already set by a
                    // running activity is kept.
                    if (AppShell.CurrentContext == null)
                    {
                        AppShell.CurrentContext = context;

                    }

                    // Called on every message, so core services are initialized even when the
                    // process was started only for this push.
                    Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices.CustomApplication.InitializeCoreServices();
                    if (Jalnerio.aNative.Core.Http.HttpClient.HasTokenExists)
                    {
                        NotificationAlertManager.Notification(context, intent);
                        // The badge update needs a running shell; the badge is set from
                        // AppCache.NewMessagesCount inside the callback passed to
                        // CheckNewMessagesCount, on the main thread.
                        if (AppShell.Current != null)
                            AppShell.Current.RunOnMainThread(async () =>
                              {
                                  AppCache.CheckNewMessagesCount(() =>
                                  {
                                      ValreZo.Fragment.BottomToolBar.SetApplicationBadgeNumber(AppCache.NewMessagesCount, context);
                                  });
                              });
                    }
                }
            });
            
        }
    }

    /// <summary>
    /// An AsyncTask whose RunInBackground uploads and stores the current Firebase token; its int
    /// result is 0 on every path.
    /// </summary>
    public class RegisterFcm : AsyncTask<string, object, int>
    {
        protected override int RunInBackground(params string[] @params)
        {
            SafeExecute.Execute(async () =>
            {
                string token = FirebaseInstanceId.Instance.Token;
                // A null or empty token means nothing is sent and nothing is saved.
                if (!string.IsNullOrEmpty(token))
                {
                    // The server call needs a logged-in mobile user, but the local save below
                    // happens whether or not one is logged in.
                    if (AppCache.HasMobileUserLoggedIn)
                    {
                        await Global.authenticationConfig.SetNotificationId(token, DeviceOsEnum.Android);
                    }

                    SaveNotificationId(token);
                    
                }
            });

            return 0;
        }
        /// <summary>
        /// Stores the token together with the current app version as JSON in
        /// NotificationId.UserNotificationIdFile.
        /// </summary>
        private static void SaveNotificationId(string token)
        {
            NotificationId notificationId = new NotificationId(token, AppShell.Current.GetAppVersion());
            File.Current.WriteAllText(NotificationId.UserNotificationIdFile, Newtonsoft.Json.JsonConvert.SerializeObject(notificationId));
        }
    }

    /// <summary>
    /// Started with an intent whose extras carry a JSON NotificationMessage; it routes the app to
    /// the page matching the message's MailingType.
    /// </summary>
    [Service(Label = "ServiceNotification", Enabled = true)]
    public class ServiceNotification : Service
    {
        /// <summary>
        /// Used by NavigateToTarget to launch SplashActivity; it is separate from the intent
        /// parameter that OnStartCommand receives.
        /// </summary>
        Intent intent;
        int DeadTime = 0;
        /// <summary>
        /// The pager page last chosen by NavigateToMain, which also returns it.
        /// </summary>
        Page currentPage;

        /// <summary>
        /// Holds the message from the latest start command; NavigateToActivity reads this field
        /// later, so a newer start replaces what it sees.
        /// </summary>
        BrideRia.Models.Notification.NotificationMessage notificationMessage;
        VerificationRequestViewModel viewModel;

        public override global::Android.OS.IBinder OnBind(Intent intent)
        {
            return null;
        }


        /// <summary>
        /// Dispatches on MailingType: "001" goes to Messages, "003" and "004" to LogIn, and "005"
        /// to "007" to Cards; any other code causes no navigation.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            SafeExecute.Action(() =>
              {
                  // LoadViewModel receives the current field and the intent, and its result
                  // replaces the field.
                  viewModel = (VerificationRequestViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, intent);
                  if (intent != null)
                  {
                      var str = intent.Extras.GetString("notificationMessage");
                      notificationMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<BrideRia.Models.Notification.NotificationMessage>(str);
                      if (notificationMessage.MailingType.Equals("001"))
                      {
                          NavigateToTarget("Messages");
                      }
                      if (notificationMessage.MailingType.Equals("003") || notificationMessage.MailingType.Equals("004"))
                      {
                          NavigateToTarget("LogIn");

                      }

                      // card mailing
                      if (notificationMessage.MailingType.Equals("005") || notificationMessage.MailingType.Equals("006") // "005" or "006" or "007"
                                                                        || notificationMessage.MailingType.Equals("007"))
                      {
                          NavigateToTarget("Cards");
                      }
                  }

              });

            return StartCommandResult.Sticky;
        }

        /// <summary>
        /// Brings the app to MainActivity with the splash screen finished, then switches the pager
        /// to pageKey and opens the target view; each wait passes 10000 as its limit to WaitUntil.
        /// </summary>
        async void NavigateToTarget(string pageKey)
        {
            await SafeExecute.Execute(async () =>
            {
                // With no live activity, the splash screen is launched as a new task, which
                // Android requires when starting an activity from a service context; the code then
                // waits for MainActivity.FinishSplash.
                if (!Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews.BaseActivity.IsLiveApplication)
                {
                    intent = new Intent(Application.Context, typeof(SplashActivity));
                    intent.SetFlags(ActivityFlags.NewTask);
                    StartActivity(intent);
                    await AppShell.WaitUntil(() => MainActivity.FinishSplash, 10000);
                }
                // FinishSplash is cleared before the restart so the wait below succeeds only after
                // the restarted MainActivity finishes its splash again.
                if (CustomApplication.InBackground)
                {
                    MainActivity.FinishSplash = false;
                    AppShell.Restart();
                    await AppShell.WaitUntil(() => AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)) && MainActivity.FinishSplash, 10000);
                }

                // When another activity is on top and no splash is showing, the app goes back to
                // MainActivity and waits until it is the current view.
                if (!AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)) && !SplashActivity.inSplash)
                {
                    AppShell.BackToView(AppShell.Current.GetCurrrentView(), typeof(MainActivity).ToString(), false);
                    await AppShell.WaitUntil(() => AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)) && !SplashActivity.inSplash, 10000);
                }

                // Outside the splash, the page is switched first; the second inSplash check skips
                // opening the target if a splash started in between.
                if (!SplashActivity.inSplash)
                {
                    NavigateToMain(pageKey);
                    if(!SplashActivity.inSplash)
                        NavigateToActivity();
                }
                else
                {
                    // During the splash, the code waits for FinishSplash to change state: to clear
                    // if it is already set, otherwise to be set. It then navigates.
                    if (MainActivity.FinishSplash)
                    {
                        await AppShell.WaitUntil(() => !MainActivity.FinishSplash, 10000);
                        NavigateToMain(pageKey);
                        NavigateToActivity();
                    }
                    else
                    {
                        await AppShell.WaitUntil(() => MainActivity.FinishSplash, 10000);
                        NavigateToMain(pageKey);
                        NavigateToActivity();
                    }
                }

            });
        }

        async void NavigateToActivity()
        {
            await SafeExecute.Execute(async () =>
            {
                // Till requests ("003" to "007") are answered on the verification view.
                if (!notificationMessage.MailingType.Equals("001"))
                {
                    AppShell.Navigate(new VerificationRequestGuiService { ViewModel = new VerificationRequestViewModel { NotificationMessage = notificationMessage } }, typeof(VerificationRequestActivity).ToString());
                    return;
                }
                // For "001", the casts require the current view to be MainActivity with a
                // MessagesFragment in its pager. The message is shown once FindMessage locates
                // MessageNumber in that fragment's view model, with 30000 as the wait limit.
                var activity = (MainActivity)AppShell.Current.GetCurrrentView();
                var messagesFragment = (ValreZo.Messages.MessagesFragment)activity.Pager.GetPage
                    (typeof(ValreZo.Messages.MessagesFragment)).View;

                BrideRia.Models.MobileUserMailing.MobileUserMailingModel mobileUserMailingModel = null;

                await AppShell.WaitUntil(() => MessagesGuiService.FindMessage(notificationMessage.MessageNumber, messagesFragment.ViewModel, out mobileUserMailingModel), 30000);
                messagesFragment.ShowMessage(mobileUserMailingModel);
            });
        }

        /// <summary>
        /// If the visible page already has pageKey, its view model is rebuilt and the view
        /// refreshed. Otherwise the pager switches to pageKey and waits until that page's View
        /// exists. Returns the page held in currentPage.
        /// </summary>
        public async Task<Page> NavigateToMain(string pageKey)
        {
            await SafeExecute.Execute(async () =>
            {
                var activity = (MainActivity)AppShell.Current.GetCurrrentView();
                currentPage = activity.Pager.Pages[activity.Pager.PagerView.GetCurrentPage()];
                if (currentPage.Key.Equals(pageKey))
                {
                    BaseViewModel viewModel = await currentPage.BaseGuiService.PrepareViewModel();
                    currentPage.View.SetViewModel(viewModel);
                    currentPage.View.Refresh();
                }
                else
                {
                    activity.Pager.SetCurrentPage(pageKey, false);
                    currentPage = activity.Pager.Pages[activity.Pager.PagerView.GetCurrentPage()];
                    await AppShell.WaitUntil(() => currentPage.View != null, 10000);
                }
            });
            return currentPage;
        }
    }
}
