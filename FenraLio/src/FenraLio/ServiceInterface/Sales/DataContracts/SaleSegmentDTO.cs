/*
 * Links a sale, by SaleCode, to one segment identified by the pair SegmentTypeID and SegmentID.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    using System.Runtime.Serialization;

    [DataContract]
    public class SaleSegmentDTO
    {
        public string InternalNotActive { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            // Discards assigned values, so NotActive always reflects the conversion of
            // InternalNotActive, which the serializer omits.
            set { } // Does Not Set Because "Has No Setter Method".
        }

        [DataMember]
        public int SegmentTypeID { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        [DataMember]
        public string SaleCode { get; set; }
    }
}
