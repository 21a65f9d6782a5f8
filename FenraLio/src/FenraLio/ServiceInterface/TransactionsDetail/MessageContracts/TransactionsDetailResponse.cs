using System.Collections.Generic;
using System.Runtime.Serialization;
using WeldaNia.Common;
using TransactionDTO = BusinessEntities.DTOEntities.TransactionDTO;

namespace FenraLio.ServiceInterface.TransactionsDetail.MessageContracts
{
    /// <summary>
    /// Response to the request is a list of TRN documents
    /// </summary>
    [DataContract]
    public class TransactionsDetailResponse : FenraLio.ServiceInterface.MessageContracts.BaseApiResponse
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TransactionsDetailResponse()
        {
            // The list starts empty so callers can add to it without a null check.
            TransactionsDetail = new List<TransactionDTO.TransactionDetailDTO>();
            // 0 is the default result for a new response.
            ErrorCode = 0;
        }

        /// <summary>
        /// Gets or sets TransactionsDetail.
        /// </summary>
        [DataMember]
        public List<TransactionDTO.TransactionDetailDTO> TransactionsDetail { get; set; }

        /// <summary>
        /// Gets or sets CompressedTransactionsDetail.
        /// </summary>
        [DataMember]
        public byte[] CompressedTransactionsDetail { get; set; }

    }
}
