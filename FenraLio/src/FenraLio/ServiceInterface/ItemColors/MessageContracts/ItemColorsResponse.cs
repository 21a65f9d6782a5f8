/*
 * Returns item colour details, with a list member and a byte-array member for a compressed form,
 * alongside the base response's error code.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemColors;

namespace FenraLio.ServiceInterface.ItemColors.MessageContracts
{
    [DataContract]
    public class ItemColorsResponse : BaseApiResponse
    {
        /// <summary>
        /// Chains to the two-argument constructor with ApiErrorCodes.Ok and an empty list;
        /// CompressedColorDetails is left null by both constructors.
        /// </summary>
        public ItemColorsResponse() : this(ApiErrorCodes.Ok, new List<ColorDetails>())
        {
        }

        public ItemColorsResponse(int errorCode, List<ColorDetails> colorDetails)
        {
            ErrorCode = errorCode;
            ColorDetails = colorDetails;
        }

        [DataMember]
        public byte[] CompressedColorDetails { get; set; }

        [DataMember]
        public List<ColorDetails> ColorDetails { get; set; }
    }
}
