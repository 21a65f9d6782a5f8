/*
 * Request carrying one call tracking number; the full constructor hands the POS identifier and
 * compression flag to BaseApiRequest.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CustomerCall.MessageContracts
{
	[DataContract]
	public class CustomerCallRequestRequest : BaseApiRequest
	{
		public CustomerCallRequestRequest()
		{
		}

		public CustomerCallRequestRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string callTrackingNumber)
			: base(uniquePOSIdentifier, compressResult)
		{
			CallTrackingNumber = callTrackingNumber;
		}

		[DataMember]
		public string CallTrackingNumber { get; set; }
	}
}
