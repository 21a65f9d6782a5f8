using System.Runtime.Serialization;

namespace BrideRia.Models.CreditCards
{
    /// <summary>
    /// Member names are written in lower camel case and sent as they are, so renaming a property
    /// changes the field name on the wire.
    /// </summary>
    [DataContract]
    public class CreditCardAuthorizationRequest
    {
        /// <summary>
        /// This and password are credentials, so keep them out of logs.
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
        ///     Shop number
        /// </summary>
        [DataMember]
        public string shopNumber { get; set; }

        /// <summary>
        ///     Credit card number
        /// </summary>
        [DataMember]
        public string creditCard { get; set; }

        /// <summary>
        ///     Credit card expirate date month/year (one digit for 0 to 9 months)
        /// </summary>
        [DataMember]
        public string creditCardDateMmYy { get; set; }

        /// <summary>
        ///     Token
        /// </summary>
        [DataMember]
        public string token { get; set; }

        /// <summary>
        ///     Total
        /// </summary>
        [DataMember]
        public int total { get; set; }

        /// <summary>
        ///     Currency
        /// </summary>
        [DataMember]
        public string currency { get; set; }

        /// <summary>
        ///     Coutum verification number (3 digit number) that can be found in the back of most
        ///     credit cards
        /// </summary>
        [DataMember]
        public string cvv2 { get; set; }

        /// <summary>
        ///     Identity number
        /// </summary>
        [DataMember]
        public string id { get; set; }

        /// <summary>
        ///     Account name and unique id 
        /// </summary>
        [DataMember]
        public string paramX { get; set; }

        /// <summary>
        /// authorization number
        /// </summary>
        [DataMember]
        public string authorizationNumber { get; set; }
    }
}
