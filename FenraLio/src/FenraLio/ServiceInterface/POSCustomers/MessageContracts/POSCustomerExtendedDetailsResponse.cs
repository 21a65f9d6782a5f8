/*
 * Response wrapping a single customer's extended details. The parameterless constructor chains
 * with ApiErrorCodes.Ok and a new POSCustomerExtendedDetails, so a default response always holds
 * an object. The two-argument constructor stores whatever it receives, null included.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomerExtendedDetailsResponse : BaseApiResponse
    {
        public POSCustomerExtendedDetailsResponse()
            : this(ApiErrorCodes.Ok, new POSCustomerExtendedDetails())
        {
        }

        public POSCustomerExtendedDetailsResponse(int errorCode, POSCustomerExtendedDetails posCustomerExtendedDetails)
        {
            ErrorCode = errorCode;
            POSCustomerExtendedDetails = posCustomerExtendedDetails;
        }

        [DataMember]
        public POSCustomerExtendedDetails POSCustomerExtendedDetails { get; set; }

    }
}
