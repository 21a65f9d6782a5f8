/*
 * A response with an error code, a price list and a byte array. The value constructors default the
 * array to empty, and one constructor copies an ItemPriceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ItemPrice.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemPrice
{
	[DataContract]
	public class ItemPriceResult : IBaseApiResponse
	{
		/// <summary>
		/// Chains to error code 0, so a new result has an empty array and an empty list rather than
		/// nulls.
		/// </summary>
		public ItemPriceResult() : this(0) {}

		public ItemPriceResult(int errorCode)
		{
			ErrorCode = errorCode;
			CompressedItemPrice = new byte[0];
			ItemPrice = new List<ItemPrice>();
		}
		
		public ItemPriceResult(int errorCode, List<ItemPrice> itemPrices)
		{
			ErrorCode = errorCode;
			CompressedItemPrice = new byte[0];
			ItemPrice = itemPrices;
		}

		/// <summary>
		/// Takes the response's array and list by reference, so they are null here whenever they
		/// are null in the response.
		/// </summary>
		public ItemPriceResult(ItemPriceResponse itemPriceResponse)
		{
			ErrorCode = itemPriceResponse.ErrorCode;
			CompressedItemPrice = itemPriceResponse.CompressedItemPrice;
			ItemPrice = itemPriceResponse.ItemPrice;
		}
		
		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedItemPrice { get; set; }

		[DataMember]
		public List<ItemPrice> ItemPrice { get; set; }	
	}
}
