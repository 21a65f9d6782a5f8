/*
 * Android service that watches Estimote beacon regions and passes entries and exits on to
 * BeaconManagerProvider. Each start command drops any earlier manager by unsubscribing and
 * disconnecting it. It then creates a new manager with a background scan period, subscribes to
 * region events and connects. Once connected, OnServiceReady starts monitoring every region in
 * BeaconManagerProvider.monitoredRegions. The Sticky result asks the system to restart the service
 * after it is killed.
 */
using Android;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using EstimoteSdk;
using Java.Util.Concurrent;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager;


namespace Jalnerio.Native.Core.UserInterface.Android.Ext.BeaconManager
{
    [Service(Label = "ServiceBeacon" , Enabled = true)]
    public class ServiceBeacon : IntentService, EstimoteSdk.BeaconManager.IServiceReadyCallback
    {

        EstimoteSdk.BeaconManager beaconManager;

        public void OnServiceReady()
        {
            // The list is read when the connection is ready, so regions added later are only
            // monitored after the next start command.
            foreach (Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager.SimpleRegion region in Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager.BeaconManagerProvider.monitoredRegions)
            {
                beaconManager.StartMonitoring(region.toEstimoteRegion());
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();


        }

        protected override void OnHandleIntent(Intent intent)
        {
     
        }
        
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The old manager is unsubscribed before the new one is created, so a repeated start
            // does not deliver each event twice.
            if (beaconManager != null)
            {
                beaconManager.EnteredRegion -= OnEnteredRegion;
                beaconManager.ExitedRegion -= OnExitedRegion;
                beaconManager.Disconnect();
            }
            beaconManager = new EstimoteSdk.BeaconManager(Application.Context);
            // In milliseconds: 5 seconds of scanning, then 25 seconds of waiting, while in the
            // background.
            beaconManager.SetBackgroundScanPeriod(TimeUnit.Seconds.ToMillis(5), TimeUnit.Seconds.ToMillis(25));
            beaconManager.EnteredRegion += OnEnteredRegion;
            beaconManager.ExitedRegion += OnExitedRegion;

            beaconManager.Connect(this);
            // With Sticky, the system recreates the service after killing it and calls this method
            // again, which builds a fresh manager.
            return StartCommandResult.Sticky;
        }

        void OnExitedRegion(object sender, EstimoteSdk.BeaconManager.ExitedRegionEventArgs e)
        {
            BeaconManagerProvider.OnRegionExit(e.P0);
        }

        /// <summary>
        /// Each beacon found in the entered region is reported to the provider on its own.
        /// </summary>
        async void OnEnteredRegion(object sender, EstimoteSdk.BeaconManager.EnteredRegionEventArgs e)
        {
            foreach (var beacon in e.Beacons)
            {
                BeaconManagerProvider.OnRegionEnter(beacon);
            }
        }

        /// <summary>
        /// The toast is posted through a Handler bound to the looper of the thread that calls this
        /// method.
        /// </summary>
        void MakeToast(string toastString, ToastLength length)
        {
            new Handler().Post(() => {
                Toast.MakeText(this, toastString, length).Show();
            });
        }

        void SendNotifcation(string title, string message)
        {
            Notification.Builder builder = new Notification.Builder(Application.Context);
            builder.SetContentTitle(title);
            builder.SetContentText(message);
            builder.SetDefaults(NotificationDefaults.Sound | NotificationDefaults.Vibrate);
            var notification = builder.Build();

            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            // Notification id 0 is fixed, so each new notification replaces the one shown before.
            notificationManager?.Notify(0, notification);
        }
    }
}
