/*
 * Response carrying customer call request details in plain and compressed form. Every constructor
 * sets CompressedCustomerCallRequestResponse to an empty array rather than null. The
 * error-code-only constructor and the parameterless one, which chains to it with ApiErrorCodes.Ok,
 * leave CustomerCallRequestDetails null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.CustomerCall.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class CustomerCallRequestResponse : BaseApiResponse
	{
		public CustomerCallRequestResponse()
			: this(ApiErrorCodes.Ok)
		{

		}

		public CustomerCallRequestResponse(int errorCode)
		{
			ErrorCode = errorCode;
			CompressedCustomerCallRequestResponse = new byte[0];
		}

		public CustomerCallRequestResponse(int errorCode, List<CustomerCallRequestDetails> customerCallRequestDetails)
		{
			ErrorCode = errorCode;
			CompressedCustomerCallRequestResponse = new byte[0];
			CustomerCallRequestDetails = customerCallRequestDetails;
		}

		[DataMember]
		public byte[] CompressedCustomerCallRequestResponse { get; set; }
		[DataMember]
		public List<CustomerCallRequestDetails> CustomerCallRequestDetails { get; set; }
	}
}
