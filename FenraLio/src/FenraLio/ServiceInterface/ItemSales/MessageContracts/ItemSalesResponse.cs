/*
 * Returns item sales records as a list, with a byte-array member for a compressed form and the
 * base response's error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WeldaNia.Common.ItemSales;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemSales.MessageContracts
{
    [DataContract]
    public class ItemSalesResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list; CompressedItemSales stays null.
        /// </summary>
        public ItemSalesResponse() : this(ApiErrorCodes.Ok, new List<ItemSale>())
        {
        }

        public ItemSalesResponse(int errorCode, List<ItemSale> itemSales)
        {
            ErrorCode = errorCode;
            ItemSales = itemSales;
        }

        [DataMember]
        public byte[] CompressedItemSales { get; set; }

        [DataMember]
        public List<ItemSale> ItemSales { get; set; }
    }
}
