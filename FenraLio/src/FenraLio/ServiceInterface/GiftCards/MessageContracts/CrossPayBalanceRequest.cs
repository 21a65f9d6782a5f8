/*
 * Asks for the balance of a CrossPay card, identified by card number and serial number, on behalf
 * of the POS given to the base request.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;
using CrossPayServiceContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards.MessageContracts
{
    [DataContract]
    public class CrossPayBalanceRequest : BaseApiRequest
    {
        public CrossPayBalanceRequest()
        {
            CardNumber = string.Empty;
            SerialNumber = string.Empty;
        }

        /// <summary>
        /// The second base argument, which other requests here fill from a compressResult
        /// parameter, is fixed to false.
        /// </summary>
        public CrossPayBalanceRequest(UniquePOSIdentifier uniquePosIdentifier, string cardNumber, string serialNumber)
            : base(uniquePosIdentifier, false)
        {
            CardNumber = cardNumber;
            SerialNumber = serialNumber;
        }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
