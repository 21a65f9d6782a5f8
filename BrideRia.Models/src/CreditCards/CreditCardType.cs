using System.Runtime.Serialization;

namespace BrideRia.Models.CreditCards
{
    /// <summary>
    /// Basic data structure that stores credit card type information 
    /// </summary>
    [DataContract]
    public class CreditCardType
    {
        /// <summary>
        /// Description of credit card type 
        /// </summary>
        [DataMember]
        public string CardDescription { get; set; }

        /// <summary>
        /// URL to logo image 
        /// </summary>
        [DataMember]
        public string Logo { get; set; }

        /// <summary>
        /// Both fields stay null until they are set.
        /// </summary>
        public CreditCardType()
        {
        }
    }
}
