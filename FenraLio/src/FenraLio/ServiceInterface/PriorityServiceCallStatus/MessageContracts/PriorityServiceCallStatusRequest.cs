/*
 * Request for one service call's status by its number. The POS identifier and compression flag are
 * passed to BaseApiRequest.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    [DataContract]
    public class PriorityServiceCallStatusRequest : BaseApiRequest
    {

        /// <summary>
        /// ServiceCallNumber starts empty, so a default-built request carries an empty string, not
        /// null.
        /// </summary>
        public PriorityServiceCallStatusRequest()
        {
            ServiceCallNumber = string.Empty;
        }

        public PriorityServiceCallStatusRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string serviceCallNumber)
            : base(uniquePOSIdentifier, compressResult)
        {
            ServiceCallNumber = serviceCallNumber;
        }
        [DataMember]
        public string ServiceCallNumber { get; set; }
    }
}
