/*
 * Android implementation of IBeaconManager. It keeps monitored regions and last-visit times in two
 * JSON files, runs one-off scans through BeaconFinder, and decides when a region-enter callback
 * fires. The constructor loads both files, substitutes empty collections when deserializing yields
 * null, and drops visit records older than LogSaveTimeout. StartMonitoring stores the callbacks
 * and periods in static fields and starts ServiceBeacon. The static OnRegionEnter and OnRegionExit
 * read those fields, so all instances share one set of callbacks, regions and visit records.
 * OnRegionEnter fires the enter callback on a first visit, or once the last recorded visit is
 * older than ServerUpdatePeriod, and records the visit only when the callback returns true.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using EstimoteSdk;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static EstimoteSdk.BeaconManager;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager
{
    public class BeaconManagerProvider : Java.Lang.Object, Jalnerio.aNative.Core.BeaconManager.IBeaconManager
    {
        private const string MONITORED_REGIONS_PATH = "monitoredRegions";
        private const string VISITED_REGIONS_PATH = "visitedRegions";

        private const long DEFAULT_LOG_RECORD_SAVE_PERIOD = 24 * 60 * 60 * 1000; // 24 hours
        private const long DEFAULT_SERVER_UPDATE_PERIOD = 1 * 60 * 1000; // 1 minute
        private static long LogSaveTimeout = DEFAULT_LOG_RECORD_SAVE_PERIOD;
        /// <summary>
        /// This stays 0 until StartMonitoring sets it, so before then any positive time since the
        /// last visit exceeds it.
        /// </summary>
        private static long ServerUpdatePeriod;

        private EstimoteSdk.BeaconManager beaconManager;

        public static List<SimpleRegion> monitoredRegions;
        public static Dictionary<string, DateTime> visitedRegions;

        private bool isReady;
        private bool isMonitoringStarted;

        private long lastServerSyncMilis = 0;

        /// <summary>
        /// Called with the beacon and a date: the previous visit time on a repeat visit, or the
        /// current time on a first visit. Returning true records the visit.
        /// </summary>
        private static Func<object, DateTime, Task<bool>> EnterRegion;

        private static Action<object> ExitRegion;
        /// <summary>
        /// Holds the ToString keys of regions whose enter handling is still awaiting, so
        /// overlapping entries for the same region are skipped.
        /// </summary>
        public static List<string> regionsInProgress = new List<string>();

        public BeaconManagerProvider()
        {
            var settings = new JsonSerializerSettings
            {
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
            };

            var jsonMonitoredRegions = File.Current.ReadAllText(MONITORED_REGIONS_PATH);
            var jsonVisitedRegions = File.Current.ReadAllText(VISITED_REGIONS_PATH);

            // LogSaveTimeout is static, so CleanUpExpierdRecords below uses the period from an
            // earlier StartMonitoring call if there was one, and 24 hours otherwise.
            monitoredRegions = (List<SimpleRegion>)JsonConvert.DeserializeObject(jsonMonitoredRegions, typeof(List<SimpleRegion>), settings);
            if (monitoredRegions == null)
            {
                monitoredRegions = new List<SimpleRegion>();
            }

            visitedRegions = (Dictionary<string, DateTime>)JsonConvert.DeserializeObject(jsonVisitedRegions, typeof(Dictionary<string, DateTime>), settings);
            if (visitedRegions == null)
            {
                visitedRegions = new Dictionary<string, DateTime>();
            }

            CleanUpExpierdRecords();
        }

        public void StopMonitoring()
        {
        }

        public void StartMonitoring(Func<object, DateTime, Task<bool>> enterAction, Action<object> exitAction, long saveLogRecordPeriod = DEFAULT_LOG_RECORD_SAVE_PERIOD, long serverUpdatePeriod = DEFAULT_SERVER_UPDATE_PERIOD)
        {
            EnterRegion = enterAction;

            ExitRegion = exitAction;

            LogSaveTimeout = saveLogRecordPeriod;

            ServerUpdatePeriod = serverUpdatePeriod;

            // ServiceBeacon runs as an Android service started from the application context, so
            // monitoring does not depend on an activity.
            var intent = new Intent(global::Android.App.Application.Context, typeof(Native.Core.UserInterface.Android.Ext.BeaconManager.ServiceBeacon));

            global::Android.App.Application.Context.StartService(intent);
        }

        public void AddRegion(string uuid, int major = 0, int minor = 0)
        {
            var newRegion = new SimpleRegion(uuid, major, minor);
            // Contains relies on SimpleRegion.Equals, which compares Uuid, Major and Minor. A
            // duplicate add returns without rewriting the file.
            if (monitoredRegions.Contains(newRegion))
            {
                return;
            }

            monitoredRegions.Add(newRegion);

            // The whole list is rewritten on every successful add.
            var json = JsonConvert.SerializeObject(monitoredRegions);
            File.Current.WriteAllText(MONITORED_REGIONS_PATH, json);
        }

        public void RemoveRegion(string uuid, int major = 0, int minor = 0)
        {            
        }

        public void RemoveAllRegions()
        {
        }

        /// <summary>
        /// Waits for a full BeaconFinder scan, then keeps beacons closer than range. It keeps one
        /// entry per UUID, major and minor, taking the first reading seen. The result is returned
        /// as a list of objects.
        /// </summary>
        public async Task<List<object>> Scan(string UUID, int major = 0, int minor = 0, int scaningTime = 3000, float range = 0f)
        {
            var beaconInRange= new List<object>(); // Beacons
            var RangeFilteredBeacons = new List<Beacon>();

            var beaconFinder = new BeaconFinder();

            SimpleRegion region = new SimpleRegion(UUID, major, minor);

            beaconFinder.FindBeacons(region.toEstimoteRegion(), scaningTime);

            await beaconFinder.CompletionTask;

            foreach (Beacon beacon in beaconFinder.Result)
            {
                var currentDistance = RssiToRange(beacon);

                // A range of 0 turns the distance filter off. With range 2, a beacon estimated at
                // 10 is dropped and one at 1 is kept.
                if (range == 0 || currentDistance < range)
                {
                    // Later readings of a beacon already kept are ignored, even if they are
                    // closer.
                    if (!RangeFilteredBeacons.Exists(b=> b.ProximityUUID == beacon.ProximityUUID && b.Major == beacon.Major && b.Minor == beacon.Minor))
                    {
                        RangeFilteredBeacons.Add(beacon);
                    }
                }
            }

            foreach (Beacon beacon in RangeFilteredBeacons)
            {
                beaconInRange.Add(beacon);
            }

            return beaconInRange;
        }

        public bool CheckLocationPermissions()
        {
            return true;
        }

        public void RequestAlwaysAuthorization(Action actionForGetPermission)
        {
        }

        public string ToSimpleString(object beacon)
        {
            return SimpleRegion.FromEstimoteRegion((Beacon)beacon).ToSimpleString();
        }

        /// <summary>
        /// Estimates distance as 10 raised to (MeasuredPower - Rssi) / 20. For example,
        /// MeasuredPower -59 with Rssi -79 gives 20 / 20 = 1, so 10; with Rssi -59 it gives 0, so
        /// 1.
        /// </summary>
        private static double RssiToRange(Beacon beacon)
        {
            var accuracity = (beacon.MeasuredPower - beacon.Rssi) / 20.0;

            return System.Math.Pow(10, accuracity);
        }

        public static async Task OnRegionEnter(Beacon beacon)
        {
            var region = SimpleRegion.FromEstimoteRegion(beacon);

            // The key has the ToString form {Uuid:…, Major:…, Minor:…}, which is also the key
            // format of visitedRegions.
            var jsonRegion = region.ToString();

            // A second enter for a region whose callback is still awaiting returns immediately,
            // without calling the callback.
            if (regionsInProgress.Contains(jsonRegion))
            {
                return;
            }

            regionsInProgress.Add(jsonRegion);

            try
            {
                if (visitedRegions.ContainsKey(jsonRegion))
                {
                    visitedRegions.TryGetValue(jsonRegion, out var visitDate);
                    // For example, with ServerUpdatePeriod 60000, a visit 90 seconds ago fires the
                    // callback, while one 30 seconds ago is ignored and its timestamp is left
                    // unchanged.
                    if ((long)(DateTime.Now - visitDate).TotalMilliseconds > ServerUpdatePeriod)
                    {
                        await callEnterRegionCallback(beacon, visitDate, jsonRegion);
                    }
                }
                else
                {
                    await callEnterRegionCallback(beacon, DateTime.Now, jsonRegion);
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a new Exception carrying only this fixed message.
                throw new Exception("BeaconManagerProviderException ");
            }
            finally
            {
                // Removing the key in finally lets the region be handled again after either
                // success or failure.
                regionsInProgress.Remove(jsonRegion);
            }
        }

        /// <summary>
        /// When EnterRegion is null, nothing is called and no visit is recorded.
        /// </summary>
        public static async Task callEnterRegionCallback(Beacon beacon, DateTime lastVisited, string jsonRegion)
        {
            if (EnterRegion != null)
            {
                if (await EnterRegion.Invoke(beacon, lastVisited))
                {
                    // The entry is removed before Add, because Add throws when the key already
                    // exists. Together the two lines replace the timestamp with the current time.
                    visitedRegions.Remove(jsonRegion);
                    visitedRegions.Add(jsonRegion, DateTime.Now);
                    SaveVisitedRegions();
                }
                else
                {
                    ServiceProvider.GetService<ILog>().LogError("BeaconLogXXX BMP OnRegionEnter: EnterRegion() == false ");
                }
            }
        }

        private static void SaveVisitedRegions()
        {
            var json = JsonConvert.SerializeObject(visitedRegions);
            File.Current.WriteAllText(VISITED_REGIONS_PATH, json);
        }

        public static void OnRegionExit(Region exitRegion)
        {
            if(ExitRegion != null)
            {
                ExitRegion(exitRegion);
            }
        }

        /// <summary>
        /// Keys are collected first and removed afterwards, because removing from a dictionary
        /// while enumerating its Keys throws. For example, with a 24-hour period, a visit 25 hours
        /// old is removed. The file is saved even when nothing was removed.
        /// </summary>
        private static void CleanUpExpierdRecords()
        {
            var listToRemove = new List<string>();

            foreach (var key in visitedRegions.Keys)
            {
                visitedRegions.TryGetValue(key, out var visitedDate);
                if ((long)(DateTime.Now - visitedDate).TotalMilliseconds > LogSaveTimeout)
                {
                    listToRemove.Add(key);
                }
            }

            foreach (var key in listToRemove)
            {
                visitedRegions.Remove(key);
            }

            SaveVisitedRegions();
        }
    }
}
