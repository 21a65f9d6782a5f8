/*
 * Describes one allowed value of an item parameter, with its Description and the owning SaleCode.
 * NotActive comes from InternalNotActive.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SaleItemParameterValuesDTO
    {
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Description { get; set; }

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

        /// <summary>
        /// SaleId is not DataMember, so only SaleCode identifies the sale in serialized form.
        /// </summary>
        public int SaleId { get; set; }

        [DataMember]
        public string SaleCode { get; set; }
    }
}
