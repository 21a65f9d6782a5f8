using System.Runtime.Serialization;

namespace BrideRia.Models.LocationBased
{
    /// <summary>
    /// Identifies the beacon a user was seen at, scoped by chain, mall and branch.
    /// </summary>
    [DataContract]
    public class BeaconsLocationModel
    {
        /// <summary>
        /// Chain Code of mobile user
        /// </summary>
        [DataMember]
        public string ChainCode { get; set; }

        /// <summary>
        /// Mall code of mobile user
        /// </summary>
        [DataMember]
        public string MallCode { get; set; }

        /// <summary>
        /// Retail chain branch who is sending the information
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// Unique beacon code
        /// </summary>
        [DataMember]
        public string BeaconCode { get; set; }
    }
}
