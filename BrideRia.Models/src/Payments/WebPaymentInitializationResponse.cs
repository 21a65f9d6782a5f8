/*
 * Holds the reply to starting a web payment: an error object, a URL and a confirmation key. Error
 * is a public field, which DataMember supports like a property.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class WebPaymentInitializationResponse
    {                
        [DataMember]
        public PaymentError Error;
        
        [DataMember]
        public string URL { get; set; }

        [DataMember]
        public string ConfirmationKey { get; set; }
        
        /// <summary>
        /// Whether the operation was successful
        /// </summary>
        public bool IsSuccess
        {
            get 
            {
                // A null Error gives false. ErrCode "000" and "0" both count as success, and
                // ErrCode must not be null.
                return Error != null && (Error.ErrCode.Equals("000") || Error.ErrCode.Equals("0"));
            }
        }  
    }
}
