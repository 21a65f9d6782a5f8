/*
 * Contract for listing coupon eligibilities by a POS customer number and club code; the caller
 * also chooses whether only valid eligibilities are returned.
 */
using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.CouponEligibility.DataContracts;

namespace FenraLio.ServiceInterface.CouponEligibility
{
    public interface IProtectedOnlineCouponEligibilityServiceContract : IContract
    {
        [OperationContract]
        List<CouponEligibilityDetails> GetAvailableCouponEligibilities(string posCustomerNumber, string clubCode, bool onlyValid);
    }
}
