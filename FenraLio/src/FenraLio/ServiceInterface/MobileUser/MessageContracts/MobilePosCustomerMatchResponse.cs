/*
 * Reply to a mobile-to-POS customer match, with the match result, the matched customer details and
 * BaseApiResponse error data.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.MobileUser.DataContracts;
using WeldaNia.Common.POSCustomers;

namespace FenraLio.ServiceInterface.MobileUser.MessageContracts
{
    [DataContract]
    public class MobilePosCustomerMatchResponse : BaseApiResponse
    {
        [DataMember]
        public MobilePosCustomerMatchResultEnum MobilePosCustomerMatchResultEnum { get; set; }
        [DataMember]
        public POSCustomerDetails POSCustomerDetails { get; set; }

        public MobilePosCustomerMatchResponse()
        {
            // Gives replies built in code a non-null details object; ErrorCode keeps its int
            // default.
            POSCustomerDetails = new POSCustomerDetails();
        }
    }
}
