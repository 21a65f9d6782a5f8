/*
 * Holds a web payment transaction reply and derives a prefixed description and a success flag from
 * its status code. The two derived members have no DataMember and are not serialized.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class WebPaymentTransactionRespons
    {
        private const string SuccessStatusCode = "000";

        [DataMember]
        public string PelecardStatusCode { get; set; }

        public string PelecardStatusDescription
        {
            get { return string.Format("SHVA_{0}", PelecardStatusCode); }
        }
               
        /// <summary>
        /// Whether the operation was successful
        /// </summary>
        public bool IsSuccess
        {
            // Needs PelecardStatusCode to be exactly "000", so "0" is not accepted here, and a
            // null code must not reach this check.
            get { return PelecardStatusCode.Equals(SuccessStatusCode); }
        }   

        [DataMember]
        public string PelecardTransactionId {get; set;}

        [DataMember]
        public string ApprovalNo { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string ConfirmationKey { get; set; }
        
        [DataMember]
        public string ParamX { get; set; }

        [DataMember]
        public string UserKey { get; set; }
    }
}
