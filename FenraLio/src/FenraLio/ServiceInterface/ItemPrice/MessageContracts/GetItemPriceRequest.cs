/*
 * Asks for prices of items named by code or by barcode, tagged with a transaction number and two
 * flags about POS participation and web items, with the POS identifier and compression flag passed
 * to the base request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WeldaNia.Common;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemPrice.MessageContracts
{
    [DataContract]
    public class GetItemPriceRequest : BaseApiRequest
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so both lists and the transaction number
        /// stay null unless assigned.
        /// </summary>
        public GetItemPriceRequest()
        {
        }

        /// <summary>
        /// Barcodes come before codes in the argument list, and both are List&lt;string&gt;, so
        /// swapped arguments still compile.
        /// </summary>
        public GetItemPriceRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, List<string> requestedItemBarCodes, List<string> requestedItemCodes, string transactionNumber, bool requiresParticipatingInPos, bool requiresItemsForWeb)
            : base(uniquePOSIdentifier, compressResult)
        {
            RequestedItemBarCodes = requestedItemBarCodes;
            RequestedItemCodes = requestedItemCodes;
            RequiresParticipatingInPos = requiresParticipatingInPos;
            TransactionNumber = transactionNumber;
            RequiresItemsForWeb = requiresItemsForWeb;
        }
        [DataMember]
        public bool RequiresParticipatingInPos { get; set; }
        [DataMember]
        public bool RequiresItemsForWeb { get; set; }

        [DataMember]
        public string TransactionNumber { get; set; }
        [DataMember]
        public List<string> RequestedItemCodes { get; set; }

        [DataMember]
        public List<string> RequestedItemBarCodes { get; set; }
    }
}
