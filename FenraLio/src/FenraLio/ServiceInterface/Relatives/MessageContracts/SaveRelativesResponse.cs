/*
 * Response echoing a POS customer number with an error code and a list of FailedRelative entries.
 * Each entry pairs a relative with its own error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Relatives.DataContracts;

namespace FenraLio.ServiceInterface.Relatives.MessageContracts
{
    [DataContract]
    public class SaveRelativesResponse : BaseApiResponse
    {
        [DataMember] public List<FailedRelative> FailedRelative;

        /// <summary>
        /// Sets nothing, so FailedRelative and POSCustomerNumber stay null.
        /// </summary>
        public SaveRelativesResponse()
        {
        }

        public SaveRelativesResponse(string posCustomerNumber, List<FailedRelative> failedRelative, int errorCode)
        {
            POSCustomerNumber = posCustomerNumber;
            FailedRelative = failedRelative;
            ErrorCode = errorCode;
        }

        [DataMember]
        public string POSCustomerNumber { get; set; }
    }
}
