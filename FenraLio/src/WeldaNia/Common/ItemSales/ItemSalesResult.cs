/*
 * A response that pairs an error code with a list of item sales, plus a byte array that both
 * constructors leave null. The default uses code 0 and an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemSales
{
	[DataContract]
	public class ItemSalesResult : IBaseApiResponse
	{
		public ItemSalesResult() : this(0, new List<ItemSale>()) {}

		public ItemSalesResult(int errorCode, List<ItemSale> itemSales)
		{
			ErrorCode = errorCode;
			ItemSales = itemSales;
		}
		
		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedItemSales { get; set; }

		[DataMember]
		public List<ItemSale> ItemSales { get; set; }	
	}
}
