using System.Runtime.Serialization;

namespace BrideRia.Models.LocationBased
{
    /// <summary>
    /// Both values are plain longs. Only UpdatePeriod is documented in seconds, so check the unit
    /// of TimeToKeepRecord before using it.
    /// </summary>
    [DataContract]
    public class LocationSettingsModel
    {
        /// <summary>
        /// On how many seconds should the app to update his location.
        /// </summary>
        [DataMember]
        public long UpdatePeriod { get; set; }

        /// <summary>
        /// How long should a location remain on the server.
        /// </summary>
        [DataMember]
        public long TimeToKeepRecord { get; set; }
    }
}
