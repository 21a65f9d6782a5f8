/*
 * Response wrapper returning transaction details to an API caller, implementing IBaseApiResponse
 * with an ErrorCode that starts at zero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;


namespace BusinessEntities.DTOEntities.TransactionDTO
{    
        [DataContract]
        public class TransactionsDetailResult : IBaseApiResponse
        {
        public TransactionsDetailResult()
        {
            TransactionsDetail = new List<TransactionDetailDTO>();   
            ErrorCode = 0;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public List<TransactionDetailDTO> TransactionsDetail { get; set; }

        /// <summary>
        /// Starts null; the constructor only creates the uncompressed list, so a producer may fill
        /// either form.
        /// </summary>
        [DataMember]
        public byte[] CompressedTransactionsDetail { get; set; }        
        }

}
