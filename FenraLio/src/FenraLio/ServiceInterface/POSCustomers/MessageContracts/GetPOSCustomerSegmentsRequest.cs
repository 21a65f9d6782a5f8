/*
 * A request naming a customer by POSCustomerNumber, with two boolean flags, ActiveSegments and
 * ParticipatingInWeb, on top of BaseApiRequest.
 */
using FenraLio.ServiceInterface.MessageContracts;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{

    [DataContract]
    public class GetPOSCustomerSegmentsRequest : BaseApiRequest
    {
        [DataMember]
        public string POSCustomerNumber { get; set; }
        [DataMember]
        public bool ActiveSegments { get; set; }
        [DataMember]
        public bool ParticipatingInWeb { get; set; }

    }
}
