/*
 * Bundles a customer's coupon eligibilities and per-points-type details into one serializable
 * contract. The parameterless constructor starts both lists empty. The two-list constructor keeps
 * the references it is handed, null included. The setters are private, so after construction only
 * the serializer can replace either list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.CouponEligibility.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    [DataContract]
    public class POSCustomerAssets
    {
        #region Constructors

        public POSCustomerAssets()
        {
            CouponEligibilities = new List<CouponEligibilityDetails>();
            PointsPerPointsTypeDetails = new List<PointsPerPointsTypeDetails>();
        }

        public POSCustomerAssets(List<CouponEligibilityDetails> couponEligibilities, List<PointsPerPointsTypeDetails> pointsPerPointsTypeDetails)
        {
            CouponEligibilities = couponEligibilities;
            PointsPerPointsTypeDetails = pointsPerPointsTypeDetails;
        }

        #endregion

        #region Properties

        [DataMember]
        public List<CouponEligibilityDetails> CouponEligibilities { get; private set; }

        [DataMember]
        public List<PointsPerPointsTypeDetails> PointsPerPointsTypeDetails { get; private set; }

        #endregion
    }
}
