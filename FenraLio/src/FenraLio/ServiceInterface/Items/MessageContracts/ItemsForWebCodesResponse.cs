/*
 * Returns a list of item codes, as plain strings, with a byte-array member for a compressed form
 * and the base response's error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Items.MessageContracts
{
    [DataContract]
    public class ItemsForWebCodesResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list; CompressedItemCodes stays null.
        /// </summary>
        public ItemsForWebCodesResponse() : this(ApiErrorCodes.Ok, new List<string>())
        {
        }

        public ItemsForWebCodesResponse(int errorCode, List<string> itemCodes)
        {
            ErrorCode = errorCode;
            ItemCodes = itemCodes;
        }

        [DataMember]
        public byte[] CompressedItemCodes { get; set; }

        [DataMember]
        public List<string> ItemCodes { get; set; }
    }
}
