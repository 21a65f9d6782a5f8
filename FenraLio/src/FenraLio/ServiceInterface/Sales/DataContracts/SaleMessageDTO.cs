/*
 * Holds one text message for a sale together with its ShowOrder position and a NotActive flag. The
 * flag is converted on each read from the unserialized InternalNotActive string.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    using System.Runtime.Serialization;

    [DataContract]
    public class SaleMessageDTO
    {
        [DataMember]
        public int ShowOrder { get; set; }

        /// <summary>
        /// Not DataMember and separate from MessageText; assigning either one leaves the other as
        /// it was. SaleId below is likewise left out of the contract.
        /// </summary>
        public string InternalMessageText { get; set; }

        [DataMember]
        public string MessageText { get; set; }

        public string InternalNotActive { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            set { } // Does Not Set Because "Has No Setter Method".
        }

        [DataMember]
        public string SaleCode { get; set; }

        public int SaleId { get; set; }
    }
}
