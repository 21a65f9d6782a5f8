/*
 * Returns POS customer details along with club memberships, a compressed form and the fields
 * FromDateTime, ChunkNumber and IsLastChunk.
 */
#region
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ClubMembership;

#endregion

namespace WeldaNia.Common.POSCustomers
{
    [DataContract]
    public class POSCustomerResult : IBaseApiResponse
    {
        public POSCustomerResult() : this(0, new List<POSCustomerDetails>())
        {
        }

        public POSCustomerResult(int errorCode, List<POSCustomerDetails> posCustomerDetails)
        {
            ErrorCode = errorCode;
            POSCustomerDetails = posCustomerDetails;
            // Both constructors end here, so ClubMemberships always starts as an empty list, even
            // when the details list is passed in.
            ClubMemberships = new List<Common.ClubMembership.ClubMembership>();
        }

        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public List<POSCustomerDetails> POSCustomerDetails { get; set; }
        [DataMember]
        public List<Common.ClubMembership.ClubMembership> ClubMemberships { get; set; }
        [DataMember]
        public byte[] CompressedPOSCustomerDetails { get; set; }
        /// <summary>
        /// No constructor sets this or the two members below, so they stay at DateTime.MinValue, 0
        /// and false until assigned.
        /// </summary>
        [DataMember]
        public DateTime FromDateTime { get; set; }
        [DataMember]
        public int ChunkNumber { get; set; }
        [DataMember]
        public bool IsLastChunk { get; set; }
    }
}
