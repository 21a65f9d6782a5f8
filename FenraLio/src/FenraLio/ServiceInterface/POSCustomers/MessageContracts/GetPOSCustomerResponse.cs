/*
 * A response to a customer lookup, holding membership details and a compressed byte array beside
 * them. Its three constructors chain down to the last one, which sets the error code, the error
 * message and the list.
 */
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    public class GetPOSCustomerResponse : BaseApiResponse
    {
        /// <summary>
        /// Ends with Ok, an empty list and an empty error message once the chain reaches the last
        /// constructor.
        /// </summary>
        public GetPOSCustomerResponse()
            :this(ApiErrorCodes.Ok, new List<POSCustomerMembershipDetails>())
        {
        }

        public GetPOSCustomerResponse(int errorCode, List<POSCustomerMembershipDetails> posCustomersMembershipDetails)
            :this(errorCode, posCustomersMembershipDetails, string.Empty)
        {            
        }

        /// <summary>
        /// The list is stored as given, so passing null leaves POSCustomersMembershipDetails null
        /// rather than empty.
        /// </summary>
        public GetPOSCustomerResponse(int errorCode, List<POSCustomerMembershipDetails> posCustomersMembershipDetails, string errorMessage)
        {
            ErrorCode = errorCode;
            // Depends on JalnerioError having been created by BaseApiResponse.
            JalnerioError.ErrorMessage = errorMessage;
            this.POSCustomersMembershipDetails = posCustomersMembershipDetails;
        }

        [DataMember]
        public List<POSCustomerMembershipDetails> POSCustomersMembershipDetails { get; set; }

        [DataMember]
        public byte[] CompressedPOSCustomersDetails { get; set; }

    }
}
