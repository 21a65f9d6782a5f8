/*
 * Response to saving a customer call: an error code, a message written into the inherited
 * JalnerioError, and the two tracking numbers as serialized members.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class SaveCustomerCallResponse : BaseApiResponse
	{
		/// <summary>
		/// Defaults every string to empty, so neither tracking number nor the message starts null.
		/// </summary>
		public SaveCustomerCallResponse()
			: this(ApiErrorCodes.Ok, string.Empty, string.Empty, string.Empty)
		{

		}

		/// <summary>
		/// Returns both the internal and external tracking numbers of the saved call.
		/// </summary>
		public SaveCustomerCallResponse(int errorCode, string errorMessage, string callTrackingNumber, string externalCallTrackingNumber)
		{
			ErrorCode = errorCode;
			CallTrackingNumber = callTrackingNumber;
			ExternalCallTrackingNumber = externalCallTrackingNumber;
			JalnerioError.ErrorMessage = errorMessage;
		}

		[DataMember]
		public string CallTrackingNumber { get; set; }

		[DataMember]
		public string ExternalCallTrackingNumber { get; set; }
	}
}
