/*
 * A response that pairs an error code with item details, plus a byte array the constructors leave
 * null. The default uses code 0 and an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Items
{
	[DataContract]
	public class ItemDetailsResult : IBaseApiResponse
	{
		public ItemDetailsResult() : this(0, new List<ItemDetails>()) { }

		public ItemDetailsResult(int errorCode, List<ItemDetails> itemDetails)
		{
			ErrorCode = errorCode;
			ItemDetails = itemDetails;
		}

		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedItemDetails { get; set; }

		[DataMember]
		public List<ItemDetails> ItemDetails { get; set; }	
	}
}
