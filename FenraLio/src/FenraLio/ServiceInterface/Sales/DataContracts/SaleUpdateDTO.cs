/*
 * Update record for one sale, delivered in UpdatedSalesChunkResponse.SaleUpdates. Only the code,
 * texts, dates, IsValid, page links and last-modified stamp are DataMember. The weekday flags,
 * repeat and level settings, discount and points amounts, club and segment switches and activation
 * settings are not, so DataContractSerializer leaves them out. Most yes/no settings are raw
 * strings; ActivatedByFirstItemParameter is the one bool, derived from its Internal string.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a sales data contract.
    /// </summary>
    [DataContract]
    public class SaleUpdateDTO
    {
        /// <summary>
        /// Not DataMember, so SaleID is dropped on serialization, unlike SaleId in SaleDTO.
        /// </summary>
        public int SaleID { get; set; }

        [DataMember]
        public string SaleCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DisplaySaleDescription { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// An int twin of StartDate with no link to it; the same holds for the other Internal date
        /// and hour members.
        /// </summary>
        public int InternalStartDate { get; set; }

        [DataMember]
        public DateTime StartHourTime { get; set; }

        public int InternalStartHourTime { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        public int InternalEndDate { get; set; }

        [DataMember]
        public DateTime EndHourTime { get; set; }

        public int InternalEndHourTime { get; set; }

        /// <summary>
        /// Typed string here, unlike SaleDTO's bool. InternalIsValid is a separate, unserialized
        /// string that this class does not connect to it.
        /// </summary>
        [DataMember]
        public string IsValid { get; set; }

        public string InternalIsValid { get; set; }

        [DataMember]
        public string SalePromoPageLink { get; set; }

        [DataMember]
        public string SaleDetailsPageLink { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        public int InternalLastModifiedDate { get; set; }

        public string ActivatesOnSunday { get; set; }

        public string ActivatesOnMonday { get; set; }

        public string ActivatesOnTuesday { get; set; }

        public string ActivatesOnWednesday { get; set; }

        public string ActivatesOnThursday { get; set; }

        public string ActivatesOnFriday { get; set; }

        public string ActivatesOnSaturday { get; set; }

        public string CountryFlag { get; set; }

        public string IsSetSale { get; set; }

        public string IsMultipleTimesSaleCanRepeat { get; set; }

        public decimal MultipleTimesSaleCanRepeat { get; set; }

        public string Code { get; set; }

        public string CanApplyMultipleLevels { get; set; }

        public string AllowMoreThanOneSaleOnItem { get; set; }

        public string SaleTypeLevelCode { get; set; }

        public int ItemAmountPerSale { get; set; }

        public string AppliesForAllCustomers { get; set; }

        public string ShouldDisplayMessageToCashier { get; set; }

        public string MessageToCashier { get; set; }

        public string ActivateByItems { get; set; }

        public string ActivateByKinds { get; set; }

        public string ActivateByItemFamily { get; set; }

        public string ActivateByItemModel { get; set; }

        public string InternalActivatedByFirstItemParameter { get; set; }

        /// <summary>
        /// Each read converts InternalActivatedByFirstItemParameter. The setter ignores its value,
        /// so the result can only be changed through that Internal string.
        /// </summary>
        public bool ActivatedByFirstItemParameter
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalActivatedByFirstItemParameter);
            }
            set { } // Does Not Set Because "Has No Setter Method".
        }

        public string ActivatedBySecondItemParameter { get; set; }

        public decimal ItemDiscountSum { get; set; }

        public decimal AdditionalAccumulatePointsPercent { get; set; }

        public decimal MaximumDiscountToApplySale { get; set; }

        public string SaleImageForCustomerMonitor { get; set; }

        public string ClubCode { get; set; }

        /// <summary>
        /// Private and not DataMember, so it can't be reached from other classes or sent in the
        /// contract.
        /// </summary>
        private string ClubNotValid { get; set; }

        public string AppliesForAllItems { get; set; }

        public string ActivateBySegments { get; set; }

        public decimal AccumulatePointsSum { get; set; }

        public decimal PrePaidLoadSum { get; set; }

    }

}
