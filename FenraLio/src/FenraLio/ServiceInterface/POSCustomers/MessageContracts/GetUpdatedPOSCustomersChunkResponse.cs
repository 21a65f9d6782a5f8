/*
 * Response contract for one chunk of updated customer membership details. Paging is marked by
 * ChunkNumber and IsLastChunk, with a FromDateTime alongside. Results can travel as a list or as a
 * compressed byte array, and nothing here fills or reads the byte array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    public class GetUpdatedPOSCustomersChunkResponse : BaseApiResponse
    {
        /// <summary>
        /// Chains to the two-argument constructor with ApiErrorCodes.Ok and an empty, non-null
        /// list; the byte array stays null.
        /// </summary>
        public GetUpdatedPOSCustomersChunkResponse()
            : this(ApiErrorCodes.Ok, new List<POSCustomerMembershipDetails>())
        {
        }

        /// <summary>
        /// Stores the given list reference unchanged, so a null argument leaves the property null.
        /// </summary>
        public GetUpdatedPOSCustomersChunkResponse(int errorCode, List<POSCustomerMembershipDetails> posCustomersMembershipDetails)
        {
            ErrorCode = errorCode;
            POSCustomersMembershipDetails = posCustomersMembershipDetails;
        }

        [DataMember]
        public List<POSCustomerMembershipDetails> POSCustomersMembershipDetails { get; set; }

        [DataMember]
        public byte[] CompressedPOSCustomersDetails { get; set; }

        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }
    }
}
