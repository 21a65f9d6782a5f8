/*
 * A response returning a customer's segment details as a list, with the error code held by
 * BaseApiResponse.
 */
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class GetPOSCustomerSegmentsResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list. The other constructor stores whatever
        /// list it is given, including null.
        /// </summary>
        public GetPOSCustomerSegmentsResponse():this(ApiErrorCodes.Ok, new List<POSCustomerSegmentsDetails>())
        {
        }

        public GetPOSCustomerSegmentsResponse(int errorCode, List<POSCustomerSegmentsDetails> posCustomerSegmentsDetails)
        {
            this.ErrorCode = errorCode;
            this.POSCustomerSegments = posCustomerSegmentsDetails;
        }
        [DataMember]
        public List<POSCustomerSegmentsDetails> POSCustomerSegments { get; set; }


    }
}
