/*
 * A response that holds an error code and fabric component lists per item, plus a byte array the
 * constructors leave null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemsFabric
{
	[DataContract]
	public class ItemFabricComponentsResult : IBaseApiResponse
	{
		public ItemFabricComponentsResult() : this(0, new List<ItemFabricComponentDetails>()) { }

		/// <summary>
		/// Stores the list in ItemsFabricComponentsDetails; the default constructor passes code 0
		/// and an empty list.
		/// </summary>
		public ItemFabricComponentsResult(int errorCode, List<ItemFabricComponentDetails> itemFabricComponents)
		{
			ErrorCode = errorCode;
			ItemsFabricComponentsDetails = itemFabricComponents;
		}

		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedItemFabricComponents { get; set; }

		[DataMember]
		public List<ItemFabricComponentDetails> ItemsFabricComponentsDetails { get; set; }	
	}
}
