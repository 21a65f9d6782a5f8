/*
 * Returns item prices for a lookup, echoing the transaction number and carrying
 * ErrorRequestedSearchValue next to the error code, with a byte-array member for a compressed
 * price list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.ItemPrice.DataContracts;

namespace FenraLio.ServiceInterface.ItemPrice.MessageContracts
{
    [DataContract]
    public class GetItemPriceResponse : BaseApiResponse
    {
        /// <summary>
        /// Fills every member except CompressedItemPrices with a non-null default: Ok, empty
        /// strings and an empty list.
        /// </summary>
        public GetItemPriceResponse()
        {
            ErrorCode = ApiErrorCodes.Ok;
            ErrorRequestedSearchValue = string.Empty;
            TransactionNumber = string.Empty;
            ItemPrices = new List<ItemPriceDetail>();
        }

        /// <summary>
        /// Stores the arguments as given, so null arguments stay null.
        /// </summary>
        public GetItemPriceResponse(int errorCode, List<ItemPriceDetail> itemPrices, string transactionNumber, string errorRequestedSearchValue)
        {
            ItemPrices = itemPrices;
            ErrorCode = errorCode;
            TransactionNumber = transactionNumber;
            ErrorRequestedSearchValue = errorRequestedSearchValue;
        }

        [DataMember]
        public string TransactionNumber { get; set; }

        [DataMember]
        public byte[] CompressedItemPrices { get; set; }

        [DataMember]
        public List<ItemPriceDetail> ItemPrices { get; set; }
        [DataMember]
        public string ErrorRequestedSearchValue { get; set; }
    }
}
