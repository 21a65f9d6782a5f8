/*
 * Request to save a list of RelativeDetails for one POS customer. The POS identifier and
 * compression flag are passed to BaseApiRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using FenraLio.ServiceInterface.Relatives.DataContracts;

namespace FenraLio.ServiceInterface.Relatives.MessageContracts
{
    [DataContract]
    public class SaveRelativesRequest : BaseApiRequest
    {
        /// <summary>
        /// Starts with an empty customer number and an empty list. The other constructor keeps the
        /// caller's list reference, so later changes to that list show in the request.
        /// </summary>
        public SaveRelativesRequest()
        {
            POSCustomerNumber = string.Empty;
            Relatives = new List<RelativeDetails>();
        }

        public SaveRelativesRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string posCustomerNumber, List<RelativeDetails> relatives)
            : base(uniquePOSIdentifier, compressResult)
        {
            POSCustomerNumber = posCustomerNumber;
            Relatives = relatives;
        }
        [DataMember]
        public string POSCustomerNumber { get; set; }
        [DataMember]
        public List<RelativeDetails> Relatives { get; set; }
    }
}
