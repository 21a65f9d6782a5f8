/*
 * Turns an incoming push message into a system notification. Notification parses the JSON
 * "message" extra, refreshes the visible Messages page on the main thread for mailing type "001"
 * and waits for that refresh, then posts a notification whose tap starts ServiceNotification with
 * the message re-serialized. On Android O and later it also creates a high-importance channel, and
 * it plays the ringtone URI saved in shared preferences. The static counter is shared by every
 * call and serves as both the PendingIntent request code and the notification id. Clear cancels
 * every notification of the app, and ClearOnlyInfoMessages cancels only the ids held in
 * simpleMessagesToRemove.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Media;
using BrideRia.Models.Notification;
using Newtonsoft.Json;
using Android.Net;
using ValreZo.FCM;
using Android.Graphics;
using Android.OS;
using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using BrideRia.Common.Services.NotificationRequest;
using BrideRia.Common.Services.Messages;

namespace ValreZo.Notification
{
    public static class NotificationAlertManager
    {
        /// <summary>
        /// Static state shared by all calls: each incoming message overwrites notificationMessage
        /// and message.
        /// </summary>
        private static NotificationMessage notificationMessage;
        private static string message;
        /// <summary>
        /// Starts at 0 and grows by one per posted notification.
        /// </summary>
        private static int counter = 0;
        private static List<int> simpleMessagesToRemove = new List<int>();

        public static void Notification(Context context, Intent extras)
        {
            SafeExecute.Action(async () =>
            {
                notificationMessage = new NotificationMessage();

                // The payload arrives as JSON in the "message" string extra of the intent.
                notificationMessage = JsonConvert.DeserializeObject<NotificationMessage>(extras.GetStringExtra("message"));
                message = notificationMessage.Message;

                Page currentPage = null;

                // Any failure while finding the current pager page leaves currentPage null, which
                // skips the refresh below without stopping the notification.
                try
                {
                    var pager = ((IPagerViewContainer)AppShell.Current.GetCurrrentView()).GetPager();
                    currentPage = pager.Pages[pager.PagerView.GetCurrentPage()];
                }
                catch (Exception) { }

                // Refreshes the message list only when the mailing type is "001" and the user is
                // currently on the page keyed "Messages".
                if (notificationMessage.MailingType.Equals("001") && currentPage != null && currentPage.Key.Equals("Messages"))
                {
                    try
                    {
                        // The completion source lets this async flow wait for the refresh that
                        // runs on the main thread.
                        TaskCompletionSource<bool> refreshMessagesTaskCompletionSource = new TaskCompletionSource<bool>();
                        AppShell.Current.RunOnMainThread(async () =>
                        {
                            try
                            {
                                await new MessagesGuiService().RefreshMessages(currentPage.View);
                            }
                            finally
                            {
                                // Completing in finally means the await below also ends when
                                // RefreshMessages throws, so the notification is still posted.
                                refreshMessagesTaskCompletionSource.SetResult(true);
                            }
                        });
                        await refreshMessagesTaskCompletionSource.Task;
                    }
                    catch (Exception) { }
                }
                NotificationManager manager = context.GetSystemService(Context.NotificationService) as NotificationManager;
                var intent = new Intent(context, typeof(ServiceNotification));
                intent.PutExtra("notificationMessage", JsonConvert.SerializeObject(notificationMessage));
                // The intent carries the whole message again so ServiceNotification can read it
                // back from the "notificationMessage" extra.
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
                // Using counter as the request code gives each notification its own PendingIntent;
                // CancelCurrent replaces any earlier one that has the same code.
                var pendingIntent = PendingIntent.GetService(context, counter, intent, PendingIntentFlags.CancelCurrent);

                // Falls back to the system notification sound URI when no "NewSound" preference is
                // stored.
                var alarmSound = PreferenceManager.GetDefaultSharedPreferences(context).GetString("NewSound", "content://settings/system/notification_sound");

                Android.App.Notification.Builder builder = null;

                // Android O and later require a channel; both branches set the same title, since
                // message was copied from notificationMessage.Message above.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
                {
                    builder = new Android.App.Notification.Builder(context)
                      .SetContentIntent(pendingIntent)
                      .SetContentTitle(notificationMessage.Message)
                      .SetAutoCancel(true)
                      .SetOngoing(false)
                      .SetLargeIcon(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.app_icon))
                      .SetSmallIcon(Resource.Drawable.S);

                    NotificationImportance importance = NotificationImportance.High;

                    NotificationChannel notificationChannel = new NotificationChannel(Global.PUSH_NOTIFICATION_CHANNEL_ID, Global.PUSH_NOTIFICATION_CHANNEL_NAME, importance);

                    notificationChannel.EnableLights(true);
                    notificationChannel.LightColor = (int)Color.Red;

                    notificationChannel.EnableVibration(true);

                    // The values are millisecond durations that alternate between off and on,
                    // starting with the delay before the first vibration.
                    notificationChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });

                    // The channel is created and attached to the builder only when the
                    // notification service was found.
                    if (manager != null)
                    {
                        builder.SetChannelId(Global.PUSH_NOTIFICATION_CHANNEL_ID);
                        manager.CreateNotificationChannel(notificationChannel);
                    }
                }
                else
                {
                    builder = new Android.App.Notification.Builder(context)
                      .SetContentIntent(pendingIntent)
                      .SetContentTitle(message)
                      .SetAutoCancel(true)
                      .SetOngoing(false)
                      .SetLargeIcon(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.app_icon))
                      .SetSmallIcon(Resource.Drawable.S);
                }

                if (!string.IsNullOrEmpty(alarmSound))
                {
                    // The ringtone is played directly here, in addition to any sound the channel
                    // makes.
                    var ringtone = RingtoneManager.GetRingtone(context, Android.Net.Uri.Parse(alarmSound)); ringtone.Play();
                }

                var notification = builder.Build();
                // The same counter is used as the id and as the request code, so the notification
                // and its tap intent stay paired.
                manager.Notify(counter, notification);
                // Next id is n+1: 0, 1, 2, 3… so each notification gets a distinct id.
                counter = counter + 1;
            });
        }

        /// <summary>
        /// Cancels every notification this app has posted, including those from Notification above.
        /// </summary>
        public static void Clear(Context context)
        {
            NotificationManager notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.CancelAll();
        }

        /// <summary>
        /// Cancels each recorded id, then empties the list so later calls start with no ids.
        /// </summary>
        public static void ClearOnlyInfoMessages(Context context)
        {
            NotificationManager notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            foreach (int id in simpleMessagesToRemove)
            {
                notificationManager.Cancel(id);
            }

            simpleMessagesToRemove.Clear();
        }
    }
}
