using System.ServiceModel;
using FenraLio.ServiceInterface.Coupons.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Coupons
{
    /// <summary>
    /// Generates coupon unique numbers from the request and returns the numbers that were created.
    /// </summary>
    public interface IOnlineCouponsServiceContract: IContract
    {
        /// <summary>
        /// PUT /api/v1/Coupons/Create
        /// Create list of CouponUniqueNumber
        /// </summary>
        /// <param name="createCouponRequest">The request with the filter arguments.</param>
        /// <returns>Returns a response with a collection of CouponUniqueNumbers and their sub items.</returns>
        [OperationContract]
        CreateCouponUniqueNumbersResponse CreateCouponUniqueNumbers(CreateCouponRequest createCouponRequest);
    }
}
