using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomerCard
{
    /// <summary>
    /// This interface contains service methods which are called from the POS in Online Mode 
    /// and between servers, without the use of Offline Files; 
    /// for that reason it contains only few methods which are used specifically in Online Mode
    /// </summary>
    public interface IProtectedPOSCustomerCardServiceContract : IContract
    {
        /// <summary>
        /// Gets POS Customer Card Fields
        /// </summary>
        [OperationContract()]
        List<POSCustomerCardFieldsDetails> GetPOSCustomerCardFieldsDetails(string branchCode, string pointOfSaleCode);

    }
}
