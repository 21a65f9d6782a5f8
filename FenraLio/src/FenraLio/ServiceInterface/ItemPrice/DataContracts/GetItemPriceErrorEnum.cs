/*
 * Error codes for item price requests, serialized by name. None is 0, and each other member names
 * one rejected request or item condition, from 1 to 7.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ItemPrice.DataContracts
{
    [DataContract]
    public enum GetItemPriceErrorEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        CanNotRequestItemCodesAndBarCodes,
        [EnumMember]
        EmptyRequestedItems,
        [EnumMember]
        InvalidRequestedItem,
        [EnumMember]
        InvalidTransactionNumber,
        [EnumMember]
        ItemHasNoPrice,
        [EnumMember]
        ItemKindsDontMatch,
        [EnumMember]
        EmptyRequestedValue
    }
}
