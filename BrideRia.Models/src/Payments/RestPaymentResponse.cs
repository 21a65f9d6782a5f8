/*
 * Holds a REST payment reply: a status code, an error message and result data, plus read-only
 * views derived from them. The constructor creates ResultData, so PelecardTransactionId and ParamX
 * can be read on a new instance. The derived properties have no DataMember and are recomputed from
 * the serialized members.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;


    [DataContract]
    public class RestPaymentResponse
    {
        public const string SuccessStatusCode = "000";

        public RestPaymentResponse()
        {
            this.ResultData = new RestPaymantResultData();
        }

        [DataMember]
        public string StatusCode { get; set; }

        /// <summary>
        /// Prefixes the status code, so "033" gives "SHVA_033" and null gives "SHVA_".
        /// </summary>
        public string PelecardStatusDescription
        {
            get { return string.Format("SHVA_{0}", StatusCode); }
        }

        /// <summary>
        /// Whether the operation was successful
        /// </summary>
        public bool IsSuccess
        {
            // Requires an exact match with "000", so "0" is not success here. StatusCode must be
            // set before this is read.
            get { return StatusCode.Equals(SuccessStatusCode); }
        }   

        public string PelecardTransactionId
        {
            get { return this.ResultData.PelecardTransactionId; }
        }

        public string ParamX
        {
            get { return this.ResultData.AdditionalDetailsParamX; }
        }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public RestPaymantResultData ResultData { get; set; }





    }
}
