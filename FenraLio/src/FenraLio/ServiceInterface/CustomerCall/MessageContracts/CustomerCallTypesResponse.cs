/*
 * Response carrying customer call types, either as a plain list or as compressed bytes, along with
 * the error code inherited from BaseApiResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.CustomerCall.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class CustomerCallTypesResponse : BaseApiResponse
	{
		/// <summary>
		/// Defaults to error code 0 and an empty type list.
		/// </summary>
		public CustomerCallTypesResponse()
			: this(ApiErrorCodes.Ok, new List<CustomerCallType>())
		{

		}

		/// <summary>
		/// Stores the list as given, so passing null leaves CustomerCallTypes null.
		/// </summary>
		public CustomerCallTypesResponse(int errorCode, List<CustomerCallType> customerCallTypes)
		{
			CustomerCallTypes = customerCallTypes;
			ErrorCode = errorCode;
		}

		[DataMember]
		public List<CustomerCallType> CustomerCallTypes { get; set; }

		/// <summary>
		/// No constructor sets this, so it stays null until assigned, unlike the list.
		/// </summary>
		[DataMember]
		public byte[] CompressedCustomerCallTypes { get; set; }
	}
}
