/*
 * Request wrapping one customer call to save. The type is written DataContracts.CustomerCall
 * because, inside this namespace, a bare CustomerCall resolves to the enclosing namespace of that
 * name.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class SaveCustomerCallRequest : BaseApiRequest
	{
		public SaveCustomerCallRequest()
		{

		}

		public SaveCustomerCallRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DataContracts.CustomerCall customerCallDetails)
			: base(uniquePOSIdentifier, compressResult)
		{
			CustomerCallDetails = customerCallDetails;
		}

		[DataMember]
		public DataContracts.CustomerCall CustomerCallDetails { get; set; }
	}
}
