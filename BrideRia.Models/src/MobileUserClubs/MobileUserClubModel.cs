/*
 * Describes one club membership of a mobile user as a serializable data contract: membership and
 * club codes, date ranges with stored validity flags, display and link strings, notification
 * flags, and the club's categories. The parameterized constructor first runs the default one, so
 * ClubCategories already holds its own MobileCategoriesModel, and then copies the given categories
 * into it. MobileUserClubsModel reads each club's ClubCategories to build a combined category
 * list.
 */
namespace BrideRia.Models.MobileUserClubs
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    using BrideRia.Models.MobileCategories;

    [DataContract]
    public class MobileUserClubModel
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public MobileUserClubModel()
        {
            // Gives every instance built through a constructor a non-null ClubCategories.
            // DataContractSerializer does not run constructors, so a deserialized instance has it
            // only if the member is in the data.
            this.ClubCategories = new MobileCategoriesModel();
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="clubCategories"></param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Reviewed. Suppression is OK here.")]
        public MobileUserClubModel(MobileCategoriesModel clubCategories) : this()
        {
            // Copies the items into the list owned by this instance instead of keeping the
            // caller's model. Later adds or removes on either list do not affect the other, but
            // the items themselves are not cloned.
            this.ClubCategories.Categories.AddRange(clubCategories.Categories);
        }

        [DataMember]
        public string MobileUserCode { get; set; }

        [DataMember]
        public string PosCustomerNumber { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ChainName { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubName { get; set; }

        [DataMember]
        public bool HasValidMembership { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public string ClubLogo { get; set; }

        [DataMember]
        public string ClubFreeText { get; set; }

        [DataMember]
        public string ClubPromoPageLink { get; set; }

        [DataMember]
        public DateTime ClubValidFromDate { get; set; }

        [DataMember]
        public DateTime ClubValidToDate { get; set; }

        [DataMember]
        public bool IsClubValid { get; set; }

        [DataMember]
        public bool IsDeviceNotificationEnabled { get; set; }

        [DataMember]
        public bool IsProximityNotificationEnabled { get; set; }

        [DataMember]
        public bool ManageSubClubs { get; set; }

        [DataMember]
        public string ClubMembershipPurchasePageLink { get; set; }

        [DataMember]
        public string ClubMembershipExtendPageLink { get; set; }

        [DataMember]
        public string ClubColor { get; set; }

        [DataMember]
        public MobileCategoriesModel ClubCategories { get; set; }

        [DataMember]
        public string ClubRegulationsPageLink { get; set; }      
    }
}
