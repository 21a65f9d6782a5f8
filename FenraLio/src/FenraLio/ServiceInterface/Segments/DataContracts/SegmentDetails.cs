/*
 * Serializable description of one segment: type and segment ids with texts, external system
 * parameters, points and operation data, and two bool flags. Inactive and ExternalChannelDisplay
 * are the stored, serialized flags. InternalIsNotActive and InternalIsExternalDisplay are string
 * views over them that convert through PriorityBoolConverter in both directions, so writing a view
 * changes the matching bool.
 */
namespace FenraLio.ServiceInterface.Segments.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SegmentDetails
    {
        /// <summary>
        /// Only these three strings start empty; the external parameters, SegmentPointsType and
        /// OperationParameter stay null.
        /// </summary>
        public SegmentDetails()
        {
            this.SegmentTypeDescription = string.Empty;
            this.SegmentDescription = string.Empty;
            this.SegmentPrintingType = string.Empty;
        }

        [DataMember]
        public int SegmentTypeID { get; set; }

        [DataMember]
        public string SegmentTypeDescription { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        [DataMember]
        public string SegmentDescription { get; set; }

        [DataMember]
        public string SegmentPrintingType { get; set; }

        [DataMember]
        public string ExternalSystemParameter { get; set; }

        [DataMember]
        public string AdditionalExternalSystemParameter { get; set; }

        [DataMember]
        public int SegmentPointsAmount { get; set; }

        [DataMember]
        public string SegmentPointsType { get; set; }

        [DataMember]
        public int OperationID { get; set; }

        [DataMember]
        public string OperationParameter { get; set; }

        /// <summary>
        /// Stores nothing of its own: get turns Inactive into a string, and set parses the string
        /// back into Inactive.
        /// </summary>
        public string InternalIsNotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.Inactive);
            }

            set
            {
                this.Inactive = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool Inactive { get; set; }

        /// <summary>
        /// Same two-way conversion as InternalIsNotActive, backed by ExternalChannelDisplay.
        /// </summary>
        public string InternalIsExternalDisplay
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.ExternalChannelDisplay);
            }

            set
            {
                this.ExternalChannelDisplay = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool ExternalChannelDisplay { get; set; }
    }
}
