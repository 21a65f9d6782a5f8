using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.CreditTransaction
{
    /// <summary>
    ///     REST Payment transaction data response
    /// </summary>
    [DataContract]
    public class RestPaymentTransDataResponse
    {
        #region Response

        /// <summary>
        ///     Status code
        /// </summary>
        [DataMember]
        public string StatusCode { get; set; }

        /// <summary>
        ///     Error message
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        ///     Result data items
        /// </summary>
        [DataMember]
        public List<RestPaymentTransDataItem> ResultData { get; set; }
        #endregion

        /// <summary>
        ///     Constructor
        /// </summary>
        public RestPaymentTransDataResponse()
        {
            // Starts empty so a response with no items reads as an empty list, not null.
            ResultData = new List<RestPaymentTransDataItem>();
        }
    }
}
