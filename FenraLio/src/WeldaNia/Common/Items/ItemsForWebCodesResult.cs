/*
 * A response that pairs an error code with a list of item code strings, plus a byte array the
 * constructors leave null. The default gives code 0 and no codes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Items
{
	[DataContract]
	public class ItemsForWebCodesResult : IBaseApiResponse
	{
		public ItemsForWebCodesResult() : this(0, new List<string>()) { }

		public ItemsForWebCodesResult(int errorCode, List<string> itemCodes)
		{
			ErrorCode = errorCode;
			ItemCodes = itemCodes;
		}

		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedItemCodes { get; set; }

		[DataMember]
		public List<string> ItemCodes { get; set; }	
	}
}
