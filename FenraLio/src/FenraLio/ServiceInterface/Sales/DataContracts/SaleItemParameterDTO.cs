/*
 * Describes one item parameter by Number and Description together with its list of values.
 * InternalDescription is not DataMember and is not linked to Description.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using FenraLio.ServiceInterface.MessageContracts;

    [DataContract]
    public class SaleItemParameterDTO
    {
        [DataMember]
        public int Number { get; set; }

        public string InternalDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public IList<SaleItemParameterValuesDTO> Values { get; set; }
    }
}
