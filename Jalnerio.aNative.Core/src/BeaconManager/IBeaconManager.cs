/*
 * Declares the platform's beacon contract and a static accessor for it; callers reach the
 * implementation only through BeaconManager.Current, which returns whatever IBeaconManager is
 * registered with ServiceProvider.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.BeaconManager
{
    /// <summary>
    /// The platform's beacon monitoring and the location permission it needs.
    /// </summary>
    public interface IBeaconManager
    {
        /// <summary>
        /// Beacons cross this interface typed as object, so the callbacks, Scan results and
        /// ToSimpleString carry no platform types.
        /// </summary>
        void StartMonitoring(Func<object, DateTime, Task<bool>> enterAction, Action<object> exitAction, long saveLogRecordPeriod, long serverUpdatePeriod);
        void StopMonitoring();
        void AddRegion(string uuid, int major = 0, int minor = 0);
        void RemoveRegion(string uuid, int major = 0, int minor = 0);
        void RemoveAllRegions();
        Task<List<object>> Scan(string UUID, int major = 0, int minor = 0, int scaningTime = 3000, float range = 0f);
        bool CheckLocationPermissions();
        void RequestAlwaysAuthorization(Action actionForGetPermission);
        string ToSimpleString(object beacon);
    }

    /// <summary>
    /// The registered IBeaconManager (written BeaconManager.BeaconManager inside the
    /// Jalnerio.aNative.Core namespaces).
    /// </summary>
    public static class BeaconManager
    {
        public static IBeaconManager Current
        {
            // Looked up anew on every read rather than held in a field.
            get { return ServiceProvider.GetService<IBeaconManager>(); }
        }
    }
}
