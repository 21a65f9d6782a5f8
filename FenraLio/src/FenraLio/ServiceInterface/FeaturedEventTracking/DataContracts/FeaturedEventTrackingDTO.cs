/*
 * Serializable featured event record. The constructor sets EventDate to
 * PrioriPOSDateTime.InitialDateTime, numbers to 0 and strings to empty.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FeaturedEventTracking.DataContracts
{
    [DataContract]
    public class FeaturedEventTrackingDTO
    {
        public FeaturedEventTrackingDTO()
        {
            EventCode = 0;
            EventDate = PrioriPOSDateTime.InitialDateTime;
            BranchID = 0;
            EventTypeDescription = string.Empty;
            EventText = string.Empty;
        }

        [DataMember]
        public int EventCode { get; set; }

        /// <summary>
        /// An independent auto-property with no DataMember; assigning it does not change EventDate.
        /// </summary>
        public int InternalEventDate { get; set; }

        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public string EventTypeDescription { get; set; }

        [DataMember]
        public string EventText { get; set; }
    }
}
