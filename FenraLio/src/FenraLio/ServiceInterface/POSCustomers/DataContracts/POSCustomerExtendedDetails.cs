/*
 * Gathers everything known about one POS customer into a single data contract: basic details, club
 * memberships, segments, coupon eligibilities, points per points type and relatives. It also holds
 * flags telling whether the points or the coupon eligibilities came from offline mode, when the
 * points balance was last updated, and whether the customer already has a transaction. The
 * constructor creates an empty basic-details object and empty lists, so code can add items without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;
using FenraLio.ServiceInterface.ClubMembership.DataContracts;
using FenraLio.ServiceInterface.Relatives.DataContracts;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    #region Using
    #endregion

    [DataContract]
    public class POSCustomerExtendedDetails
    {
        #region POSCustomerExtendedDetails
        [DataMember]
        public POSCustomerBasicDetails POSCustomerBasicDetails { get; set; }

        [DataMember]
        public List<ClubMembership.DataContracts.ClubMembership> ClubsMemberships { get; set; }

        [DataMember]
        public List<POSCustomerSegmentsDetails> Segments { get; set; }

        [DataMember]
        public List<CouponEligibility.DataContracts.CouponEligibilityDetails> CouponEligibilities { get; set; }

        [DataMember]
        public List<PointsPerPointsTypeDetails> PointsPerPointsTypeDetails { get; set; }

        [DataMember]
        public bool PointsReceivedInOfflineMode { get; set; }

        [DataMember]
        public bool CouponEligibilitiesReceivedInOfflineMode { get; set; }

        /// <summary>
        /// The constructor leaves this at DateTime.MinValue until it is assigned.
        /// </summary>
        [DataMember]
        public DateTime PointsBalanceLastUpdatedTime { get; set; }

        [DataMember]
        public List<RelativeDetails> RelativeDetails { get; set; }

        [DataMember]
        public bool AlreadyHasTransaction { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        ///  Constructor for POSCustomerExtendedDetails
        /// </summary>
        public POSCustomerExtendedDetails()
        {
            // initialize the class members
            POSCustomerBasicDetails = new POSCustomerBasicDetails();
            // These lists exist only on instances built in code; the data contract serializer
            // skips this constructor, so a list absent from the message stays null.
            ClubsMemberships = new List<ClubMembership.DataContracts.ClubMembership>();
            Segments = new List<POSCustomerSegmentsDetails>();
            CouponEligibilities = new List<CouponEligibility.DataContracts.CouponEligibilityDetails>();
            PointsPerPointsTypeDetails = new List<Points.DataContracts.PointsPerPointsTypeDetails>();
            RelativeDetails = new List<RelativeDetails>();
        }

        #endregion

        #region Private Members

        #region POSCustomerExtendedDetails
        #endregion
        #endregion
    }
}
