using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace FenraLio.ServiceInterface.Segments
{
    /// <summary>
    /// Returns the POS customer segments for a single BrideRia user. The list may be empty when the
    /// user has no segments.
    /// </summary>
    public interface IProtectedCrossSaleSegmentsServiceContract
    {
        [OperationContract]
        IList<POSCustomerSegmentsDetails> GetBrideRiaUserSegments(BrideRiaUser brideRiaUser);
    }
}
