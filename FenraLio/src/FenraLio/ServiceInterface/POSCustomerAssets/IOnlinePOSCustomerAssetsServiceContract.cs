using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomerAssets.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomerAssets
{
    /// <summary>
    /// Online contract used when the POS queries a customer's assets live rather than from offline
    /// files.
    /// </summary>
    public interface IOnlinePOSCustomerAssetsServiceContract : IContract
    {
        /// <summary>
        /// Executes POS Customer Assets Query
        /// </summary>
        /// <param name="posCustomerAssetsLoadRequest">POS Customer Assets Load Request - Offline Request Parameters from POS</param>
        /// <returns>POS Customer Assets matching POS Customer assets Query Parameters</returns>
        [OperationContract]
        POSCustomerAssetsLoadResponse LoadPosCustomerAssets(POSCustomerAssetsLoadRequest posCustomerAssetsLoadRequest);
    }
}
