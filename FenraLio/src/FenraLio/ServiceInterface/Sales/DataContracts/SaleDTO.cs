/*
 * Serializable description of one sale: ids, texts, start and end dates with separate hour values,
 * a validity flag, two page links and a last-modified stamp. Each DateTime has an int Internal
 * twin, and IsValid has a string twin. These twins are plain auto properties outside the contract,
 * and nothing here copies values between a twin and its public member, so setting one leaves the
 * other unchanged.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SaleDTO
    {
        public SaleDTO()
        {
        }

        [DataMember]
        public int SaleId { get; set; }

        [DataMember]
        public string SaleCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DisplaySaleDescription { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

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
        /// A plain bool here, whereas SaleUpdateDTO declares IsValid as a string.
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }

        public string InternalIsValid { get; set; }

        [DataMember]
        public string SalePromoPageLink { get; set; }

        [DataMember]
        public string SaleDetailsPageLink { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        public int InternalLastModifiedDate { get; set; }
    }
}
