/*
 * Carries the filter for a featured-event tracking query: a date range, a list of branch numbers,
 * and either one event type or all of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FeaturedEventTracking.MessageContracts
{
    [DataContract]
    public class FeaturedEventTrackingRequest
    {
        public FeaturedEventTrackingRequest()
        {
            // Both ends of the range start at PrioriPOSDateTime.InitialDateTime until a caller
            // sets them.
            this.FromDate = PrioriPOSDateTime.InitialDateTime;
            this.ToDate = PrioriPOSDateTime.InitialDateTime;
            this.Branches = new List<int>();
            this.AllEventTypes = false;
            this.EventType = 0;
        }

        [DataMember]
        public DateTime FromDate { get; set; }
        [DataMember]
        public DateTime ToDate { get; set; }
        [DataMember]
        public List<int> Branches { get; set; }
        [DataMember]
        public bool AllEventTypes { get; set; }
        [DataMember]
        public int EventType { get; set; }
    }
}
