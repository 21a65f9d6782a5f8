/*
 * Request contract that asks for one customer's extended details by POSCustomerNumber and
 * ClubCode, plus a segments flag and a branch lookup value, on top of the BaseApiRequest fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class GetPOSCustomerWithExtendedDetailsRequest : BaseApiRequest
    {
        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public bool SegmentsParticipatingInWeb { get; set; }

        [DataMember]
        public string LookupBranchForPOSCustomer { get; set; }
    }
}
