/*
 * Serializable request naming one item code, plus the point-of-sale identifier and compression
 * flag it inherits.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.ItemStock.MessageContracts
{
    [DataContract]
    public class ItemStockRequest : BaseApiRequest
    {
        public ItemStockRequest()
        {
            // Requests built in code start with an empty item code; the other constructor stores
            // its argument as given, null included.
            ItemCode = string.Empty;
        }
        public ItemStockRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string itemCode)
            : base(uniquePOSIdentifier, compressResult)
        {
            ItemCode = itemCode;
        }

        [DataMember]
        public string ItemCode { get; set; }
    }
}
