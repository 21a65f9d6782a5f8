/*
 * Returns item specification values as a list, with a byte-array member for a compressed form and
 * the base response's error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemSpecs;

namespace FenraLio.ServiceInterface.ItemSpecs.MessageContracts
{
    [DataContract]
    public class SpecValueResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list; CompressedSpecValues stays null.
        /// </summary>
        public SpecValueResponse() : this(ApiErrorCodes.Ok, new List<SpecValue>())
        {
        }

        public SpecValueResponse(int errorCode, List<SpecValue> specValues)
        {
            ErrorCode = errorCode;
            SpecValues = specValues;
        }

        [DataMember]
        public byte[] CompressedSpecValues { get; set; }

        [DataMember]
        public List<SpecValue> SpecValues { get; set; }
    }
}
