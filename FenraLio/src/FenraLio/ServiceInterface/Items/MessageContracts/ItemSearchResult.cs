/*
 * Holds the same search result shape as ItemSearchResponse but implements IBaseApiResponse
 * directly, keeping its own error code in a private field instead of inheriting one.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using FenraLio.ServiceInterface.Items.DataContracts;

using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Items.MessageContracts
{
    public class ItemSearchResult : IBaseApiResponse
    {
        private int errorCode;
        private List<ItemSearchDetail> itemSearchDetail;

        public ItemSearchResult()
            : this(ApiErrorCodes.Ok)
        {
        }

        /// <summary>
        /// Starts both the compressed array and the result list empty; the default constructor
        /// calls this with ApiErrorCodes.Ok.
        /// </summary>
        public ItemSearchResult(int errorCode)
        {
            ErrorCode = errorCode;
            CompressedItemSearch = new byte[0];
            ItemSearchDetail = new List<ItemSearchDetail>();
        }

        /// <summary>
        /// Backed by the errorCode field; the constructor sets it through this property.
        /// </summary>
        [DataMember]
        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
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
