/*
 * Contract for fetching featured event tracking data; the caller sends an employee ID number and
 * POS password along with the tracking request.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.FeaturedEventTracking.MessageContracts;

namespace FenraLio.ServiceInterface.FeaturedEventTracking
{
    public interface IProtectedOnlineFeaturedEventTrackingServiceContract : IContract
    {
        [OperationContract]
        FeaturedEventTrackingResponse GetFeaturedEventTracking(string employeeIdNumber, string posPassword, FeaturedEventTrackingRequest featuredEventTrackingRequest);
    }
}
