/*
 * Base request holding the point-of-sale identifier and a compression flag that derived requests
 * fill.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class BaseApiRequest : IBaseApiRequest
    {
        public BaseApiRequest()
        {
        }

        public BaseApiRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
        {
            UniquePOSIdentifier = uniquePosIdentifier;
            CompressResult = compressResult;
        }

        [DataMember]
        public UniquePOSIdentifier UniquePOSIdentifier { get; set; }

        /// <summary>
        /// Has no DataMember, so DataContractSerializer does not send it.
        /// </summary>
        public bool CompressResult { get; set; }
    }
}
