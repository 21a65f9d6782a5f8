/*
 * Request for employee details looked up by e-mail and id number, with the inherited identifier
 * and compression flag.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class GetEmployeeDetailsRequest : BaseApiRequest
    {
        public GetEmployeeDetailsRequest()
        {
            CompressResult = false;
        }

        /// <summary>
        /// Sets the base properties directly instead of calling the base constructor, with the same
        /// result.
        /// </summary>
        public GetEmployeeDetailsRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string eMail, string idNumber)
        {
            UniquePOSIdentifier = uniquePOSIdentifier;
            CompressResult = compressResult;
            EMail = eMail;
            IdNumber = idNumber;
        }

        [DataMember]
        public string IdNumber{ get; set; }

        [DataMember]
        public string EMail { get; set; }
    }
}
