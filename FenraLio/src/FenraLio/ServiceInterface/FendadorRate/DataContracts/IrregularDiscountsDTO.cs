/*
 * Carries a branch's irregular-discount figures, and wraps a total row with per-branch rows in a
 * summary. The per-branch contract holds three groups of sum, quantity, average and percent, all
 * plainly settable; nothing here computes them. The summary takes its LastCalculatedDate from the
 * total row's integer date through PrioriPOSDateTime, imported under the FendadorPOSDateTime
 * alias.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
using WeldaNia.Common;
using FendadorPOSDateTime = FenraLio.ServiceInterface.PrioriPOSDateTime;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class IrregularDiscountsDTO
    {
        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public decimal IrregularDiscountsSum { get; set; }
        [DataMember]
        public int IrregularDiscountsQuantity { get; set; }
        [DataMember]
        public decimal IrregularDiscountsAverage { get; set; }
        [DataMember]
        public decimal IrregularDiscountsPercent { get; set; }
        [DataMember]
        public decimal IrregularPricesSum { get; set; }
        [DataMember]
        public int IrregularPricesQuantity { get; set; }
        [DataMember]
        public decimal IrregularPricesAverage { get; set; }
        [DataMember]
        public decimal IrregularPricesPercent { get; set; }
        [DataMember]
        public decimal TotalIrregularDiscountsSum { get; set; }
        [DataMember]
        public int TotalIrregularDiscountsQuantity { get; set; }
        [DataMember]
        public decimal TotalIrregularDiscountsAverage { get; set; }
        [DataMember]
        public decimal TotalIrregularDiscountsPercent { get; set; }

        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }
    }
    
    [DataContract]
    public class IrregularDiscountsSummaryDTO
    {
        /// <summary>
        /// Leaves both rows null and the date at DateTime's default value.
        /// </summary>
        public IrregularDiscountsSummaryDTO()
        {
        }

        [DataMember]
        public IrregularDiscountsDTO IrregularDiscountsSumDTO { get; set; }

        [DataMember]
        public IList<IrregularDiscountsDTO> BranchesIrregularDiscountsDTO { get; set; }

        [DataMember]
        public DateTime LastCalculatedDate { get; set; }

        /// <summary>
        /// The total row must not be null, because its LastCalculatedDateIntValue is read to derive
        /// the date. The branch list may be null and is stored as given, by reference.
        /// </summary>
        public IrregularDiscountsSummaryDTO(IrregularDiscountsDTO irregularDiscountsSumDto, IList<IrregularDiscountsDTO> branchesIrregularDiscountsDto)
        {
            IrregularDiscountsSumDTO = irregularDiscountsSumDto;
            BranchesIrregularDiscountsDTO = branchesIrregularDiscountsDto;
            LastCalculatedDate = FendadorPOSDateTime.ConvertToDateValue(irregularDiscountsSumDto.LastCalculatedDateIntValue);
        }
    }
}
