/*
 * Returns stock data for items with an error code, an open customer order quantity and an optional
 * compressed form, through four constructors that differ in which members they set.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

#endregion

namespace WeldaNia.Common.ItemStock
{
    [DataContract]
    public class ItemStockResult : IBaseApiResponse
    {
        public ItemStockResult() : this(0, new List<ItemStockData>())
        {
        }

        public ItemStockResult(int errorCode, List<ItemStockData> itemStocks)
        {
            ErrorCode = errorCode;
            ItemStock = itemStocks;
        }

        public ItemStockResult(int errorCode)
        {
            // Only the error code is given, so the list is created empty rather than left null.
            ErrorCode = errorCode;
            ItemStock = new List<ItemStockData>();
        }

        /// <summary>
        /// This is the only constructor that sets OpenCustomerOrderQuantity; the others leave it at
        /// 0, and no constructor sets CompressedItemStock.
        /// </summary>
        public ItemStockResult(int errorCode, List<ItemStockData> itemStocks, decimal openCustomerOrderQuantity)
        {
            ErrorCode = errorCode;
            ItemStock = itemStocks;
            OpenCustomerOrderQuantity = openCustomerOrderQuantity;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public List<ItemStockData> ItemStock { get; set; }

        [DataMember]
        public decimal OpenCustomerOrderQuantity { get; set; }

        [DataMember]
        public byte[] CompressedItemStock { get; set; }
    }
}
