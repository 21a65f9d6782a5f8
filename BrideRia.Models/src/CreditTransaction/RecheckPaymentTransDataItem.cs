using System.Runtime.Serialization;

namespace BrideRia.Models.CreditTransaction
{
    /// <summary>
    ///     Re-check payment request data item
    /// </summary>
    [DataContract]
    public class RecheckPaymentTransDataItem
    {
        /// <summary>
        ///     Represents status of main action.
        ///     000 - no error, while "BroadcastNo"
        ///     Other value - error could not been recheck.
        /// </summary>
        [DataMember]
        public string StatusCode { get; set; }

        /// <summary>
        ///     Some error in case of exception.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        ///     Result data item
        /// </summary>
        [DataMember]
        public RestPaymentTransDataItem ResultData { get; set; }
    }
}
