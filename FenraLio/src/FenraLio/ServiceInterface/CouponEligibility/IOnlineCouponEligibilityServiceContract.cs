using System.ServiceModel;
using FenraLio.ServiceInterface.CouponEligibility.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.CouponEligibility
{
    /// <summary>
    /// Results come in chunks numbered from 1. The response also holds the total item count so
    /// callers can tell how many chunks to request.
    /// </summary>
    public interface IOnlineCouponEligibilityServiceContract: IContract
    {
        /// <summary>
        /// Get the specified chunk of items for update on the Cross Sale since the time given on the request.
        /// This method breaks down the result of the request into chunks,
        /// and returns the requested chunk according to the requested chunk number(starts at 1).
        /// </summary>
        /// <param name="getUpdatedCouponEligibilitiesChunkRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of coupon eligibilities and total count of the total items in the updated payload.</returns>
        [OperationContract]
        GetUpdatedCouponEligibilitiesChunkResponse GetUpdatedCouponEligibilitiesChunk(GetUpdatedCouponEligibilitiesChunkRequest getUpdatedCouponEligibilitiesChunkRequest);


    }
}
