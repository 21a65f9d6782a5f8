/*
 * Carries a list of item usages as a serializable API response, next to an optional compressed
 * byte form; the parameterless constructor reports success with an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ItemUsage.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemUsage.MessageContracts
{
    [DataContract]
    public class ItemUsageResponse : BaseApiResponse
    {
        public ItemUsageResponse()
            :
            this(errorCode: ApiErrorCodes.Ok, allItemUsages: new List<DataContracts.ItemUsage>())
        {
        }

        /// <summary>
        /// The list is taken as given; a null argument leaves AllItemUsages null.
        /// </summary>
        public ItemUsageResponse(int errorCode, List<DataContracts.ItemUsage> allItemUsages)
        {
            AllItemUsages = allItemUsages;
            // Any nonzero code also marks the error source as Server through the base setter.
            ErrorCode = errorCode;
        }
        
        [DataMember]
        public List<DataContracts.ItemUsage> AllItemUsages { get; set; }

        /// <summary>
        /// No constructor sets this, so it stays null unless assigned, and nothing keeps it in step
        /// with AllItemUsages.
        /// </summary>
        [DataMember]
        public byte[] CompressedAllItemUsages { get; set; }
    }
}
