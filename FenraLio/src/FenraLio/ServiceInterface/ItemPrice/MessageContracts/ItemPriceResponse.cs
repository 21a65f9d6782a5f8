/*
 * Returns item prices from the common ItemPrice type, with a byte-array member for a compressed
 * form; each constructor starts that array empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemPrice;

namespace FenraLio.ServiceInterface.ItemPrice.MessageContracts
{
    [DataContract]
    public class ItemPriceResponse : BaseApiResponse
    {
        public ItemPriceResponse() : this(ApiErrorCodes.Ok)
        {
        }

        /// <summary>
        /// Used by the default constructor with ApiErrorCodes.Ok; starts the price list empty.
        /// </summary>
        public ItemPriceResponse(int errorCode)
        {
            ErrorCode = errorCode;
            CompressedItemPrice = new byte[0];
            ItemPrice = new List<WeldaNia.Common.ItemPrice.ItemPrice>();
        }

        /// <summary>
        /// Takes the caller's list as is, null included.
        /// </summary>
        public ItemPriceResponse(int errorCode, List<WeldaNia.Common.ItemPrice.ItemPrice> itemPrices)
        {
            ErrorCode = errorCode;
            CompressedItemPrice = new byte[0];
            ItemPrice = itemPrices;
        }

        [DataMember]
        public byte[] CompressedItemPrice { get; set; }

        [DataMember]
        public List<WeldaNia.Common.ItemPrice.ItemPrice> ItemPrice { get; set; }
    }
}
