/*
 * Runs one timed Estimote ranging scan and collects every beacon reported during it. The
 * constructor builds a BeaconManager on the current view's context. FindBeacons stores the region
 * and duration, subscribes OnRange, sets the scan period and connects, and the SDK then calls
 * OnServiceReady. OnServiceReady starts ranging and schedules Complete after the ranging time.
 * Complete stops ranging, disconnects and completes CompletionTask, so a caller awaits that task
 * before reading Result. The task source can be completed only once, so each instance serves one
 * scan.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using EstimoteSdk;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static EstimoteSdk.BeaconManager;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager
{
    public class BeaconFinder : Java.Lang.Object, EstimoteSdk.BeaconManager.IServiceReadyCallback, IJavaObject, System.IDisposable
    {
        private static readonly string TAG = typeof(BeaconFinder).Name;

        protected Context Context { get; private set; }
        protected EstimoteSdk.BeaconManager BeaconManager { get; private set; }
        protected SystemRequirementsChecker Requirements { get; private set; }

        public System.Action<List<Beacon>> BeaconsFound = delegate { };

        private EstimoteSdk.Region CurrentRegion;
        private int RangingTime;
        public List<Beacon> Result;

        public Task CompletionTask { get { return taskCompletionSource.Task; } }

        private TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

        public BeaconFinder()
        {
            // The cast requires the current view to be an Android Context, such as an Activity.
            Context = (Context)AppShell.Current.GetCurrrentView();
            BeaconManager = new EstimoteSdk.BeaconManager(Context);
            BeaconManager.Error += BeaconManager_Error;
        }

        public void FindBeacons(EstimoteSdk.Region region, int scaningTime)
        {
            Result = new List<Beacon>();

            CurrentRegion = region;

            RangingTime = scaningTime;

            BeaconManager.Ranging += OnRange;

            // The scan period is 80% of the requested time with no wait between cycles. For
            // example, 3000 becomes (long)(3000 * 0.8) = 2400.
            BeaconManager.SetForegroundScanPeriod((long)(scaningTime * 0.8), 0);

            // Ranging cannot start here; it begins in OnServiceReady once the connection reports
            // ready.
            BeaconManager.Connect(this);
        }

        public void OnServiceReady()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                BeaconManager.StartRanging(CurrentRegion);

                // Complete is scheduled only after ranging has started, so the timer covers the
                // scan itself and not the time spent connecting.
                AppShell.Delay(Complete, RangingTime);
            });
        }

        void OnRange(object sender, EstimoteSdk.BeaconManager.RangingEventArgs e)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                if (e.Beacons.Count > 0)
                {
                    // Each ranging cycle appends its whole batch, so the same beacon can appear
                    // many times in Result. Scan in BeaconManagerProvider removes these
                    // duplicates.
                    Result.AddRange(e.Beacons);
                }

                Logger.Log.Current.LogInfo("OnRangebeacons: " + e.Beacons.Count);
            });
        }

        private void BeaconManager_Error(object sender, EstimoteSdk.BeaconManager.ErrorEventArgs e)
        {
            global::Android.Util.Log.Error(TAG, "Something terrible happened with the BeaconManager, Error code {0}.", e.ErrorId);
        }

        public bool IsBluetoothEnabled
        {
            get
            {
                return true;
            }
        }

        public virtual void Stop()
        {
            // Stop runs from Complete, so it uses the region saved by FindBeacons.
            BeaconManager.StopRanging(CurrentRegion);
            BeaconManager.Disconnect();
        }

        private void Complete()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                Stop();

                // SetResult throws if the task is already completed, which is why a finder cannot
                // be reused for a second scan.
                taskCompletionSource.SetResult(true);
            });
        }
    }
}
