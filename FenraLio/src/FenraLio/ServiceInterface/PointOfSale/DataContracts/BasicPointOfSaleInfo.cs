/*
 * Serializable point-of-sale summary with codes and descriptions for the point of sale and its
 * branch; the constructor leaves all four null.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PointOfSale.DataContracts
{
    [DataContract]
    public class BasicPointOfSaleInfo
    {
        public BasicPointOfSaleInfo()
        {
        }

        [DataMember]
        public string PointOfSaleCode { get; set; }

        [DataMember]
        public string PointOfSaleDescription { get; set; }

        [DataMember]
        public string BranchCode { get; set; }

        [DataMember]
        public string BranchDescription { get; set; }
    }
}
