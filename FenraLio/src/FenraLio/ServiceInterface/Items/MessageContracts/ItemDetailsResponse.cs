/*
 * Returns item details from the common ItemDetails type as a list, with a byte-array member for a
 * compressed form and the base response's error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.Items;

namespace FenraLio.ServiceInterface.Items.MessageContracts
{
    [DataContract]
    public class ItemDetailsResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list; CompressedItemDetails stays null.
        /// </summary>
        public ItemDetailsResponse() : this(ApiErrorCodes.Ok, new List<ItemDetails>())
        {
        }

        public ItemDetailsResponse(int errorCode, List<ItemDetails> itemDetails)
        {
            ErrorCode = errorCode;
            ItemDetails = itemDetails;
        }

        [DataMember]
        public byte[] CompressedItemDetails { get; set; }

        [DataMember]
        public List<ItemDetails> ItemDetails { get; set; }
    }
}
