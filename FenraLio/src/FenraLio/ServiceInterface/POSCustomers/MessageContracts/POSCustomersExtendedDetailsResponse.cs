/*
 * Response carrying many customers' extended details, either as a list or as a compressed byte
 * array. The parameterless constructor chains with ApiErrorCodes.Ok and an empty list. The
 * compressed field starts null, and nothing here produces or reads it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomersExtendedDetailsResponse : BaseApiResponse
    {
        public POSCustomersExtendedDetailsResponse()
            : this(ApiErrorCodes.Ok, new List<POSCustomerExtendedDetails>())
        {
        }

        /// <summary>
        /// Keeps the caller's list reference, so passing null leaves POSCustomersExtendedDetails
        /// null.
        /// </summary>
        public POSCustomersExtendedDetailsResponse(int errorCode, List<POSCustomerExtendedDetails> posCustomersExtendedDetails)
        {
            ErrorCode = errorCode;
            POSCustomersExtendedDetails = posCustomersExtendedDetails;
        }

        [DataMember]
        public List<POSCustomerExtendedDetails> POSCustomersExtendedDetails { get; set; }

        [DataMember]
        public byte[] CompressedPOSCustomersExtendedDetails { get; set; }
        

    }
}
