/*
 * Wraps item specifications as an API response with an error code, an optional compressed byte
 * form and an uncompressed list, filled either by a constructor or by copying from an
 * ItemSpecsResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ItemSpecs.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemSpecs
{
    [DataContract]
    public class ItemSpecsResult : IBaseApiResponse
    {
        public ItemSpecsResult(): this(0, new List<Common.ItemSpecs.ItemSpecs>())
        {

        }

        public ItemSpecsResult(int errorCode, List<Common.ItemSpecs.ItemSpecs> itemSpecs)
        {
            ErrorCode = errorCode;
            ItemSpecs = itemSpecs;
        }

        public void ConvertFromResponse(ItemSpecsResponse itemSpecsResponse)
        {
            // Overwrites all three members with the response's values, including any list set by a
            // constructor; a null response throws NullReferenceException.
            ErrorCode = itemSpecsResponse.ErrorCode;
            CompressedItemSpecs = itemSpecsResponse.CompressedItemSpecs;
            ItemSpecs = itemSpecsResponse.ItemSpecs;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public byte[] CompressedItemSpecs { get; set; }

        [DataMember]
        public List<Common.ItemSpecs.ItemSpecs> ItemSpecs { get; set; }
    }
}
