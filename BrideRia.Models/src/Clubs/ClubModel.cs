/*
 * Serializable data contract describing one club: its chain, code and description, display assets
 * and color, validity flag and date range, categories, sub-club flag and several page links.
 */
using BrideRia.Models.MobileCategories;
using BrideRia.Models.POSCustomers;
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Clubs
{
    [DataContract]
    public class ClubModel
    {
        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ChainName { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        [DataMember]
        public string Logo { get; set; }

        [DataMember]
        public string FreeText { get; set; }

        [DataMember]
        public string ClubPromoPageLink { get; set; }

        /// <summary>
        /// A stored flag set by whoever fills the model; nothing here computes it from FromDate and
        /// ToDate.
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// No constructor creates this, so it must be assigned before
        /// ClubsModel.InitializeClubsCategories runs, which reads its Categories directly.
        /// </summary>
        [DataMember]
        public MobileCategoriesModel ClubCategories { get; set; }

        [DataMember]
        public bool ManageSubClubs { get; set; }

        [DataMember]
        public string ClubMembershipPurchasePageLink { get; set; }

        [DataMember]
        public string ClubMembershipExtendPageLink { get; set; }

        [DataMember]
        public string ClubColor { get; set; }

        [DataMember]
        public string ClubRegulationsPageLink { get; set; }

    }

}
