/*
 * Serializable data contract for one advertising item: its files and link, the owning advertising
 * id, a date range, a daily time window, per-weekday flags, an active flag and its field.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Advertising
{
    [DataContract]
    public class AdvertisingItemDTO
    {
        #region Properties

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public string PreviewFilePath { get; set; }
        [DataMember]
        public string LinkPath { get; set; }
        [DataMember]
        public int AdvertisingId { get; set; }
        [DataMember]
        public int KLine { get; set; }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Seven independent weekday flags, Sun through Sat; each starts false, so a new item is
        /// enabled on no day until one is set.
        /// </summary>
        [DataMember]
        public bool Sun { get; set; }
        [DataMember]
        public bool Mon { get; set; }
        [DataMember]
        public bool Tue { get; set; }
        [DataMember]
        public bool Wed { get; set; }
        [DataMember]
        public bool Thu { get; set; }
        [DataMember]
        public bool Fri { get; set; }
        [DataMember]
        public bool Sat { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public AdvertisingFieldDTO Field { get; set; }
        #endregion

        #region Ctor
        public AdvertisingItemDTO()
        {
            // Pre-creates the nested field, whose own constructor creates its type, so a new item
            // has a non-null Field and Field.Type.
            Field = new AdvertisingFieldDTO();
        }
        #endregion
    }
}
