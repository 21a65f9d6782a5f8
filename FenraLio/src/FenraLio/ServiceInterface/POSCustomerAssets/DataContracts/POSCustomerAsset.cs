/*
 * Describes one customer asset as a flat data contract: an asset type code, customer number,
 * segment type and id, a date range and a loading priority kept as text.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomerAssets.DataContracts
{
    [DataContract]
    public class POSCustomerAsset
    {
        [DataMember] public int AssetType { get; set; }
        [DataMember] public string PosCustomerNumber { get; set; }
        [DataMember] public int SegmentTypeId { get; set; }
        [DataMember] public int SegmentId { get; set; }
        /// <summary>
        /// Unset dates stay at DateTime.MinValue; nothing here relates FromDate to ToDate.
        /// </summary>
        [DataMember] public DateTime FromDate { get; set; }
        [DataMember] public DateTime ToDate { get; set; }
        [DataMember] public string AssetLoadingPriority { get; set; }
    }
}
