/*
 * Holds the background image path and balance of one gift card in a wallet.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class WalletGiftCardItem
    {
        [DataMember]
        public string BackgroundPath { get; set; }
        [DataMember]
        public decimal Balence { get; set; }
        
        /// <summary>
        /// The only constructor takes both values, so each item has them from the start.
        /// </summary>
        public WalletGiftCardItem(string backgroundPath,decimal balence)
        {
            BackgroundPath = backgroundPath;
            Balence = balence;
        }
    }
}
