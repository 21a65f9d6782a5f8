/*
 * Carries the card number, serial number, user ID, user email and chain code needed to add a
 * credit card to a wallet.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class AddCreditCardModel
    {
        #region --Properties--
        [DataMember]
        public string CardNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string UserId { get; set; }
        [DataMember]
        public string UserEmail { get; set; }
        [DataMember]
        public string ChainCode { get; set; }

        #endregion

    }
}
