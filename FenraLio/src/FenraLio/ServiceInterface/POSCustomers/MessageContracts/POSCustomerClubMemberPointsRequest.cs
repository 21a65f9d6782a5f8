/*
 * Request for a customer's club member points, filtered by club code and points type code. A flag
 * asks for the default points type to be included as well.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomerClubMemberPointsRequest : BaseApiRequest
    {
        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string PointTypeCode { get; set; }

        [DataMember]
        public bool IncludeDefaultPointType { get; set; }
    }
}
