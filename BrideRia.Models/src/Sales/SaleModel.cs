/*
 * Describes one sale in a chain: its descriptions, links, validity and clubs. Start and end are
 * each split into a date and a separate time value. SalesModel reads the club categories of each
 * sale when it builds its combined category list.
 */
using BrideRia.Models.MobileUserClubs;
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Sales
{
    [DataContractAttribute]
    public class SaleModel
    {
        [DataMember]
        public string ChainCode { get; set; }
        [DataMember]
        public string ChainName { get; set; }
        [DataMember]
        public string SaleCode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string DisplaySaleDescription { get; set; }
        /// <summary>
        /// StartDate and StartHourTime are separate DateTime values, and so are EndDate and
        /// EndHourTime.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime StartHourTime { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public DateTime EndHourTime { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
        [DataMember]
        public string SalePromoPageLink { get; set; }
        [DataMember]
        public string SaleDetailsPageLink { get; set; }
        /// <summary>
        /// Not created here, so it is null until assigned; InitializeClubsCategories reads its
        /// ClubsCategories.Categories for every sale.
        /// </summary>
        [DataMember]
        public MobileUserClubsModel SaleClubs { get; set; }
        [DataMember]
        public DateTime LastModifiedDate { get; set; }
    }
}
