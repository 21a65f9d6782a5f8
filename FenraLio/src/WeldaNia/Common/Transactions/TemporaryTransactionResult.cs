/*
 * Pairs an ErrorCode with the temporary transaction number it refers to.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class TemporaryTransactionResult
    {
        /// <summary>
        /// This is the only constructor, so code that builds a result must always supply both
        /// values.
        /// </summary>
        public TemporaryTransactionResult(int errorCode, string temporaryTransactionNumber)
        {
            ErrorCode = errorCode;
            TemporaryTransactionNumber = temporaryTransactionNumber;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }
    }
}
