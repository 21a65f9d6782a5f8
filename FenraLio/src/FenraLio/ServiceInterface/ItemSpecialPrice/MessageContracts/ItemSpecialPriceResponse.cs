/*
 * Returns special-price details for items as a list, with a byte-array member for a compressed
 * form; every constructor starts that array empty.
 */
using System.Collections.Generic;
using WeldaNia.Common;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.ItemSpecialPrice.DataContracts;

namespace FenraLio.ServiceInterface.ItemSpecialPrice.MessageContracts
{
    [DataContract]
    public class ItemSpecialPriceResponse : BaseApiResponse
    {
        public ItemSpecialPriceResponse() : this(ApiErrorCodes.Ok)
        {
        }

        /// <summary>
        /// Used by the default constructor with ApiErrorCodes.Ok; unlike the list constructor it
        /// leaves ItemSpecialPriceDetails null.
        /// </summary>
        public ItemSpecialPriceResponse(int errorCode)
        {
            ErrorCode = errorCode;
            CompressedItemSpecialPriceDetail = new byte[0];
        }

        /// <summary>
        /// Takes the caller's list as is, so a null argument leaves the details null too.
        /// </summary>
        public ItemSpecialPriceResponse(int errorCode, List<ItemSpecialPriceDetail> itemSpecialPriceDetail)
        {
            ErrorCode = errorCode;
            CompressedItemSpecialPriceDetail = new byte[0];
            ItemSpecialPriceDetails = itemSpecialPriceDetail;
        }

        [DataMember]
        public byte[] CompressedItemSpecialPriceDetail { get; set; }

        [DataMember]
        public List<ItemSpecialPriceDetail> ItemSpecialPriceDetails { get; set; }
    }

}
