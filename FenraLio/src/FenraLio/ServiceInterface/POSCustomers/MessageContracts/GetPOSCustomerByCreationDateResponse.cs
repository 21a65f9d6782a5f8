/*
 * A response holding a list of customer membership details and a separate compressed byte array,
 * with the error code kept by BaseApiResponse.
 */
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    public class GetPOSCustomerByCreationDateResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list, so a default response never has a null
        /// list; CompressedPOSCustomersDetails stays null.
        /// </summary>
        public GetPOSCustomerByCreationDateResponse()
            :this(ApiErrorCodes.Ok, new List<POSCustomerMembershipDetails>())
        {
        }

        public GetPOSCustomerByCreationDateResponse(int errorCode, List<POSCustomerMembershipDetails> posCustomersMembershipDetails)
        {
            ErrorCode =errorCode;
            this.POSCustomersMembershipDetails = posCustomersMembershipDetails;
        }

        [DataMember]
        public List<POSCustomerMembershipDetails> POSCustomersMembershipDetails { get; set; }

        [DataMember]
        public byte[] CompressedPOSCustomersDetails { get; set; }

    }
}
