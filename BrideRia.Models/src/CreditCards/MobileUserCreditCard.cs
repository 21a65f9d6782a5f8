using System.Runtime.Serialization;

namespace BrideRia.Models.CreditCards
{
    /// <summary>
    /// Basic pane for storing data about mobile user credit card
    /// </summary>
    [DataContract]
    public class MobileUserCreditCard
    {
        /// <summary>
        /// Mobile user code
        /// </summary>
        [DataMember]
        public string MobileUserCode { get; set; }

        /// <summary>
        /// Credit card code
        /// </summary>
        [DataMember]
        public string CreditCardCode { get; set; }

        /// <summary>
        /// Credit card number - contains only four last digits (shows lock for the rest)
        /// </summary>
        [DataMember]
        public string CardNumber { get; set; }

        /// <summary>
        /// Credit card company code - integer from 0 to 9
        /// </summary>
        [DataMember]
        public string CompanyCode { get; set; }

        /// <summary>
        /// Secure token
        /// </summary>
        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// Flag - if valid
        /// </summary>
        [DataMember]
        public bool Valid { get; set; }

        /// <summary>
        /// Credit card details
        /// </summary>
        [DataMember]
        public CreditCardType CreditCardDetails { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public MobileUserCreditCard()
        {

        }
    }
}
