/*
 * Returns the sale activation criteria as a SalesCriteriaDTO, together with a separate compressed
 * byte array.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using System.Runtime.Serialization;

    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.Sales.DataContracts;

    [DataContract]
    public class UpdatedSalesActivationsCriteriaResponse : BaseApiResponse
    {
        [DataMember]
        public SalesCriteriaDTO SalesCriterias { get; set; }

        [DataMember]
        public byte[] CompressedSubSalesUpdates { get; set; }

        public UpdatedSalesActivationsCriteriaResponse()
        {
            // Created here so SalesCriterias is not null on a fresh response, though the lists
            // inside it still start null.
            this.SalesCriterias = new SalesCriteriaDTO();
        }
    }

}
