/*
 * Request carrying one starting DateTime, FromDateTime, alongside the POS identifier and
 * compression flag held by BaseApiRequest.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    [DataContract]
    public class UpdatedServiceCallsRequest : BaseApiRequest
    {
        /// <summary>
        /// Leaves FromDateTime at default(DateTime) until it is set.
        /// </summary>
        public UpdatedServiceCallsRequest()
        {
        }

        public UpdatedServiceCallsRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DateTime fromDateTime)
            : base(uniquePOSIdentifier, compressResult)
        {
            FromDateTime = fromDateTime;
        }
        [DataMember]
        public DateTime FromDateTime { get; set; }
    }
}
