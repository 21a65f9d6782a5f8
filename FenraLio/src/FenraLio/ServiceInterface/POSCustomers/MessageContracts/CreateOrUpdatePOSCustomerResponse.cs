using FenraLio.ServiceInterface.MessageContracts;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class CreateOrUpdatePOSCustomerResponse:BaseApiResponse
    {
        /// <summary>
        /// Defaults to error code 0 with an empty message and customer number.
        /// </summary>
        public CreateOrUpdatePOSCustomerResponse()
            : this(ApiErrorCodes.Ok,string.Empty, string.Empty)
        {
        }

        public CreateOrUpdatePOSCustomerResponse(int errorCode, string errorMessage, string posCustomerNumber)
        {
            ErrorCode = errorCode;
            POSCustomerNumber = posCustomerNumber;
            // Writes into JalnerioError, so the base class must already have created that object by
            // this point.
            JalnerioError.ErrorMessage = errorMessage;
        }

        [DataMember]
        public string POSCustomerNumber { get; set; }
    }
}
