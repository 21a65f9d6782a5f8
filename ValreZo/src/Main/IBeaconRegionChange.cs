/*
 * Contract for beacon region monitoring: start, stop, readiness check, and adding or removing
 * regions by UUID with optional major and minor.
 */
using System;

namespace ValreZo.Main
{
    public interface IBeaconRegionChange
    {
        void StartMonitoring();

        void StopMonitoring();

        Boolean IsReady();

        void AddRegion(String UUID, Java.Lang.Integer major = null, Java.Lang.Integer minor = null);

        void RemoveRegion(String UUID, Java.Lang.Integer major = null, Java.Lang.Integer minor = null);
    }
}
