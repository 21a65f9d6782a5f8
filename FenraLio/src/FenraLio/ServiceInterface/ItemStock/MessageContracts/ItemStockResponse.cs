/*
 * Serializable reply with item stock rows, an open customer order quantity and a compressed byte
 * form, on top of BaseApiResponse error data. Its constructors differ in which of these they fill:
 * the error-message overloads put text into the JalnerioError made by the base constructor and
 * give an empty list, while the list overloads keep the list they are given, null included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemStock;

namespace FenraLio.ServiceInterface.ItemStock.MessageContracts
{
    [DataContract]
    public class ItemStockResponse : BaseApiResponse
    {
        public ItemStockResponse()
            :
            this(errorCode: ApiErrorCodes.Ok, itemStocks: new List<ItemStockData>())
        {
        }

        public ItemStockResponse(int errorCode, List<ItemStockData> itemStocks)
        {
            ErrorCode = errorCode;
            ItemStock = itemStocks;
        }


        public ItemStockResponse(int errorCode)
            :
            this(errorCode: errorCode,
                 errorMessage: string.Empty)
        {
            
        }

        public ItemStockResponse(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            // This works only because the base constructor has already created JalnerioError.
            JalnerioError.ErrorMessage = errorMessage;
            ItemStock = new List<ItemStockData>();
        }

        /// <summary>
        /// The only constructor that sets OpenCustomerOrderQuantity; the others leave it at 0.
        /// </summary>
        public ItemStockResponse(int errorCode, List<ItemStockData> itemStocks, decimal openCustomerOrderQuantity)
        {
            ErrorCode = errorCode;
            ItemStock = itemStocks;
            OpenCustomerOrderQuantity = openCustomerOrderQuantity;
        }

        [DataMember]
        public List<ItemStockData> ItemStock { get; set; }

        [DataMember]
        public decimal OpenCustomerOrderQuantity { get; set; }

        [DataMember]
        public byte[] CompressedItemStock { get; set; }
    }
}
