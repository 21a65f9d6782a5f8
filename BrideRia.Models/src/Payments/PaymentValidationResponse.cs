/*
 * Wraps the validation reply string and derives a success flag from it.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PaymentValidationResponse
    {
        [DataMember]
        public string ValidationResponse { get; set; }

        /// <summary>
        /// Whether the operation was successful
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                // Only the exact text "1" counts as success, so null, empty, "01" or " 1" give
                // false.
                return !string.IsNullOrEmpty(ValidationResponse) && ValidationResponse.Equals("1");
            }
        }   
    }
}
