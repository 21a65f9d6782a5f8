/*
 * Serializable identity of a beacon region, made of a UUID, a major and a minor. It converts to an
 * Estimote Region and from an Estimote Beacon, and provides the string forms that
 * BeaconManagerProvider uses as storage keys and display text. A major or minor of 0 means "not
 * set", and becomes a wildcard in the Estimote Region.
 */
using Android.Runtime;
using EstimoteSdk;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager
{
    [DataContract]
    public class SimpleRegion
    {
        [DataMember]
        public string Uuid;

        [DataMember]
        public int Major;

        [DataMember]
        public int Minor;

        /// <summary>
        /// Parameterless constructor used when the JSON files are deserialized.
        /// </summary>
        public SimpleRegion()
        {
        }

        public SimpleRegion(string uuid, int major = 0, int minor = 0)
        {
            Uuid = uuid;
            Major = major;
            Minor = minor;
        }

        public Region toEstimoteRegion()
        {
            // A value of 0 becomes null, so Estimote matches any major or minor. A region with
            // Major 0 therefore matches every major under the UUID.
            var major = Major == 0 ? null : new Java.Lang.Integer(Major);
            var minor = Minor == 0 ? null : new Java.Lang.Integer(Minor);

            // The UUID string serves as both the region identifier and the proximity UUID.
            // UUID.FromString throws if the string is not a valid UUID.
            return new Region(Uuid, UUID.FromString(Uuid), major, minor);
        }

        public static SimpleRegion FromEstimoteRegion(EstimoteSdk.Beacon beacon)
        {
            var uuid = beacon.ProximityUUID.ToString();
            var major = beacon.Major;
            var minor = beacon.Minor;

            return new SimpleRegion(uuid, major, minor);
        }

        public override string ToString()
        {
            // BeaconManagerProvider uses this form as the key for visitedRegions and
            // regionsInProgress.
            return "{Uuid:" + Uuid + ", Major:" + Major + ", Minor:" + Minor + "}";
        }

        public string ToSimpleString()
        {
            // Produces a colon-separated form, for example uuid:1:2.
            return Uuid + ":" + Major + ":" + Minor;
        }

        public static SimpleRegion fromJson(string json)
        {
            return JsonConvert.DeserializeObject<SimpleRegion>(json);
        }

        public override bool Equals(Object obj)
        {
            return obj is SimpleRegion &&
                   (obj != null &&
                        this.Uuid.Equals(((SimpleRegion)obj).Uuid) &&
                        this.Major == ((SimpleRegion)obj).Major &&
                        this.Minor == ((SimpleRegion)obj).Minor);
        }
    }
}
