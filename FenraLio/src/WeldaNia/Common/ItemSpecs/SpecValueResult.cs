/*
 * Response wrapper for specification values with an error code, compressed bytes and a list, set
 * either by a constructor or by copying from a SpecValueResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ItemSpecs.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemSpecs
{
    [DataContract]
    public class SpecValueResult : IBaseApiResponse
    {
        /// <summary>
        /// Chains to the two-argument constructor with error code 0 and an empty list, so
        /// SpecValues is non-null while CompressedSpecValues stays null.
        /// </summary>
        public SpecValueResult()
            : this(0, new List<SpecValue>())
        {

        }

        public SpecValueResult(int errorCode, List<SpecValue> specValues)
        {
            ErrorCode = errorCode;
            SpecValues = specValues;
        }

        /// <summary>
        /// Replaces all three members with the response's values; a null response throws
        /// NullReferenceException.
        /// </summary>
        public void ConvertFromResponse(SpecValueResponse specValueResponse)
        {
            ErrorCode = specValueResponse.ErrorCode;
            CompressedSpecValues = specValueResponse.CompressedSpecValues;
            SpecValues = specValueResponse.SpecValues;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public byte[] CompressedSpecValues { get; set; }

        [DataMember]
        public List<SpecValue> SpecValues { get; set; }
    }
}
