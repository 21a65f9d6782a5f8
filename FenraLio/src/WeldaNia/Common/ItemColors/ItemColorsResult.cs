/*
 * A response that carries an error code, a colour list and a byte array. It can be built empty,
 * from explicit values, or by copying an ItemColorsResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ItemColors.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.ItemColors
{
    [DataContract]
    public class ItemColorsResult : IBaseApiResponse
    {
        /// <summary>
        /// Gives error code 0 and an empty list. The two value constructors leave
        /// CompressedColorDetails null.
        /// </summary>
        public ItemColorsResult() : this(0, new List<ColorDetails>()){}

        public ItemColorsResult(int errorCode, List<ColorDetails> colorDetails)
	    {
            ErrorCode = errorCode;
            ColorDetails = colorDetails;
	    }

        /// <summary>
        /// Copies references, so the list and byte array are shared with colorsResponse rather than
        /// duplicated.
        /// </summary>
        public ItemColorsResult(ItemColorsResponse colorsResponse)
        {
            ErrorCode = colorsResponse.ErrorCode;
            CompressedColorDetails = colorsResponse.CompressedColorDetails;
            ColorDetails = colorsResponse.ColorDetails;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public byte[] CompressedColorDetails { get; set; }

        [DataMember]
        public List<ColorDetails> ColorDetails { get; set; }
    }
}
