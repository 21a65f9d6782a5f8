/*
 * Response carrying the relative type list and an error code, plus a separate byte array for a
 * compressed form of the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Relatives.DataContracts;

namespace FenraLio.ServiceInterface.Relatives.MessageContracts
{
    [DataContract]
    public class RelativeTypeResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok with an empty list. Neither constructor sets
        /// CompressedRelativeTypes, so it stays null.
        /// </summary>
        public RelativeTypeResponse() : this(ApiErrorCodes.Ok, new List<RelativeType>())
        {
        }

        public RelativeTypeResponse(int errorCode, List<RelativeType> relativeTypes)
        {
            RelativeTypes = relativeTypes;
            ErrorCode = errorCode;
        }

        [DataMember]
        public List<RelativeType> RelativeTypes { get; set; }
        [DataMember]
        public Byte[] CompressedRelativeTypes { get; set; }
    }
}
