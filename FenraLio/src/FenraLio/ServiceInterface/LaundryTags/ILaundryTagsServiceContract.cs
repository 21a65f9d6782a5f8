using System.ServiceModel;
using FenraLio.ServiceInterface.LaundryTags.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.LaundryTags
{
    /// <summary>
    /// Incremental update of laundry tags since the time given on the request.
    /// </summary>
    public interface ILaundryTagsServiceContract : IContract
    {
        /// <summary>
        /// Get all laundry tags.
        /// </summary>
        /// <param name="updatedLaundryTagsRequest">The request.</param>
        /// <returns>A list of all laundry tags.</returns>
        [OperationContract]
        LaundryTagResponse GetUpdatedLaundryTags(GetUpdatedDataRequest updatedLaundryTagsRequest);
    }
}
