using System.Runtime.Serialization;

namespace BrideRia.Models.CreditTransaction
{
    /// <summary>
    ///     REST Payment transaction data request
    /// </summary>
    [DataContract]
    public class RestPaymentTransDataRequest
    {
        #region Request

        /// <summary>
        ///     Terminal number
        /// </summary>
        [DataMember]
        public string terminalNumber { get; set; }

        /// <summary>
        ///     Username
        /// </summary>
        [DataMember]
        public string user { get; set; }

        /// <summary>
        ///     Password
        /// </summary>
        [DataMember]
        public string password { get; set; }

        /// <summary>
        ///     Date start
        /// </summary>
        [DataMember]
        public string startDate { get; set; }

        /// <summary>
        ///     Date end
        /// </summary>
        [DataMember]
        public string endDate { get; set; }
        #endregion
    }
}
