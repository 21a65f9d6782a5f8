using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.CouponEligibility.DataContracts;

namespace FenraLio.ServiceInterface.CouponEligibility
{

    /// <summary>
    /// Returns only valid eligibilities, with the customer resolved from the BrideRiaUser.
    /// </summary>
    public interface IProtectedOnlineBrideRiaCouponEligibilityServiceContract : IContract
    {
        [OperationContract]
        List<CouponEligibilityDetails> GetAvailableValidCouponEligibilities(BrideRiaUser brideRiaUser);

    }
}
