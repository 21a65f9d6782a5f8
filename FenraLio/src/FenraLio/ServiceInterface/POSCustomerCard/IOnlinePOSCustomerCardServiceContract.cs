/*
 * Declares a WCF contract with a single parameterless operation that returns genders as a list of
 * GenderDTO objects.
 */
using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomerCard
{
    public interface IOnlinePOSCustomerCardServiceContract : IContract
    {
        /// <summary>
        /// Gets genders from priority
        /// </summary>
        [OperationContract]
        List<GenderDTO> GetGenders();
    }
}
