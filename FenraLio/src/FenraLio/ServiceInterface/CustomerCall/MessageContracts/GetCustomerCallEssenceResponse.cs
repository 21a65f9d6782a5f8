/*
 * Response carrying a list of call essences. Constructors set only the error code and
 * JalnerioError.ErrorMessage, so CustomersCallEssence stays null until assigned; the parameterless
 * form uses ApiErrorCodes.Ok with an empty message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.CustomerCall.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class GetCustomerCallEssenceResponse : BaseApiResponse
	{
		public GetCustomerCallEssenceResponse()
			: this(ApiErrorCodes.Ok, string.Empty, null)
		{

		}

		public GetCustomerCallEssenceResponse(int errorCode, string errorMessage, BaseApiRequest request)
		{
			ErrorCode = errorCode;
			JalnerioError.ErrorMessage = errorMessage;
		}

		[DataMember]
		public List<CustomerCallEssence> CustomersCallEssence { get; set; }
	}
}
