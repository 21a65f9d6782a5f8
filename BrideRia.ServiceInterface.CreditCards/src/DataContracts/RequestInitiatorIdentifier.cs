/*
 * Identifies the point of sale, branch and retail chain behind a request, with descriptions for
 * point of sale and branch; every BaseActionRequest carries one.
 */
using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    [DataContract]
    public class RequestInitiatorIdentifier
    {
        [DataMember]
        public string PointOfSaleCode { get; set; }

        [DataMember]
        public string PointOfSaleDescription { get; set; }

        [DataMember]
        public string BranchCode { get; set; }

        [DataMember]
        public string BranchDescription { get; set; }

        [DataMember]
        public string BrideRiaRetailChainCode { get; set; }
    }
}
