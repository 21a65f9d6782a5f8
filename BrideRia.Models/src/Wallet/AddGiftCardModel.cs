/*
 * Carries what is needed to add a gift card to a wallet. In place of a user ID and email, it names
 * the user by mobile user code and cellular number.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class AddGiftCardModel
    {
        #region --Properties--
        [DataMember]
        public string CardNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string CellularNumber { get; set; }
        [DataMember]
        public string MobileUserCode { get; set; }
        [DataMember]
        public string ChainCode { get; set; }

        #endregion

    }
}
