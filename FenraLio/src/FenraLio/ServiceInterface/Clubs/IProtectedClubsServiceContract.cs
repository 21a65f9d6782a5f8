using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.Clubs.DataContracts;

namespace FenraLio.ServiceInterface.Clubs
{
    /// <summary>
    /// Serves only clubs that are flagged to be shown on the web.
    /// </summary>
    public interface IProtectedClubsServiceContract : IContract
    {
        /// <summary>
        /// Get clubs where ShowInWeb = 1
        /// </summary>
        /// <returns>The club where ShowInWeb = 1</returns>
        [OperationContract]
        IList<MobileClubDTO> GetMobileClubs();
    }
}
