/*
 * Returns item search results as a list of ItemSearchDetail held in a private field, with a
 * byte-array member for a compressed form and the base response's error code.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Items.DataContracts;

namespace FenraLio.ServiceInterface.Items.MessageContracts
{
    [DataContract]
    public class ItemSearchResponse : BaseApiResponse
    {
        private List<ItemSearchDetail> itemSearchDetail;

        public ItemSearchResponse() : this(ApiErrorCodes.Ok)
        {
        }

        /// <summary>
        /// Starts the compressed array and the result list empty rather than null; the default
        /// constructor reaches here with ApiErrorCodes.Ok.
        /// </summary>
        public ItemSearchResponse(int errorCode)
        {
            ErrorCode = errorCode;
            CompressedItemSearch = new byte[0];
            ItemSearchDetail = new List<ItemSearchDetail>();
        }

        [DataMember]
        public byte[] CompressedItemSearch { get; set; }

        [DataMember]
        public List<ItemSearchDetail> ItemSearchDetail
        {
            get { return itemSearchDetail; }
            set { itemSearchDetail = value; }
        }
    }
}
