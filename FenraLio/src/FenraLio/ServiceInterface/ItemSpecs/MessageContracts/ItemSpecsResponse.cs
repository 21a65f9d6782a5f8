/*
 * Serializable reply carrying item specs as a list or as a byte array, with the error code and
 * error details it inherits from BaseApiResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemSpecs;

namespace FenraLio.ServiceInterface.ItemSpecs.MessageContracts
{
    [DataContract]
    public class ItemSpecsResponse : BaseApiResponse
    {
        public ItemSpecsResponse()
            :
            this(errorCode: ApiErrorCodes.Ok, itemSpecs: new List<WeldaNia.Common.ItemSpecs.ItemSpecs>())
        {
        }

        /// <summary>
        /// A non-Ok code also marks JalnerioError as coming from the server, through the inherited
        /// ErrorCode setter.
        /// </summary>
        public ItemSpecsResponse(int errorCode, List<WeldaNia.Common.ItemSpecs.ItemSpecs> itemSpecs)
        {
            ErrorCode = errorCode;
            ItemSpecs = itemSpecs;
        }

        [DataMember]
        public byte[] CompressedItemSpecs { get; set; }

        [DataMember]
        public List<WeldaNia.Common.ItemSpecs.ItemSpecs> ItemSpecs { get; set; }
    }
}
