/*
 * Request message that carries a temporary transaction number on top of the base request fields.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class ApproveTransactionRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        [DataMember]
        public string temporaryTransactionNumber { get; set; }

        public ApproveTransactionRequest()
        { }

        /// <summary>
        /// Passes the POS identifier and compression flag to the base request.
        /// </summary>
        public ApproveTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
            : base(uniquePosIdentifier, compressResult)
        {
        }
    }
}
