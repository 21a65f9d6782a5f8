/*
 * Groups the activation criteria of sales into one serializable object. It has lists of segment,
 * kind, family, discount-tier, price-tier, special-price and message records, plus two single
 * item-parameter definitions. Nothing is initialized here, so each member is null until filled,
 * even on the instance UpdatedSalesActivationsCriteriaResponse creates.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class SalesCriteriaDTO
    {
        [DataMember]
        public IList<SaleSegmentDTO> SaleSegments { get; set; }

        [DataMember]
        public IList<SaleKindDTO> SaleKinds { get; set; }

        [DataMember]
        public IList<SaleFamilyDTO> SaleFamilies { get; set; }

        [DataMember]
        public SaleItemParameterDTO FirstItemParameterDTO { get; set; }

        [DataMember]
        public SaleItemParameterDTO SecondItemParameterDTO { get; set; }

        [DataMember]
        public IList<ItemsAmountInDiscountDTO> ItemAmountDiscount { get; set; }

        [DataMember]
        public IList<ItemsAmountInPriceDTO> ItemAmountInPrice { get; set; }

        [DataMember]
        public IList<ItemSalePriceYPayZDTO> ItemAmounInSpecialPrice { get; set; }

        [DataMember]
        public IList<SaleMessageDTO> SaleMessages { get; set; }

    }
}
