/*
 * Returns item family details as a list, with a byte-array member for their compressed form and
 * the base response's error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.ItemFamily.DataContracts;

namespace FenraLio.ServiceInterface.ItemFamily.MessageContracts
{
    [DataContract]
    public class ItemFamilyResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and an empty list, leaving CompressedFamilyDetails null.
        /// </summary>
        public ItemFamilyResponse() : this(ApiErrorCodes.Ok, new List<ItemFamilyDetails>())
        {

        }
        public ItemFamilyResponse(int errorCode, List<ItemFamilyDetails> familyDetails)
        {
            ErrorCode = errorCode;
            FamilyDetails = familyDetails;
        }
        [DataMember]
        public List<ItemFamilyDetails> FamilyDetails { get; set; }

        [DataMember]
        public byte[] CompressedFamilyDetails { get; set; }
    }
}
