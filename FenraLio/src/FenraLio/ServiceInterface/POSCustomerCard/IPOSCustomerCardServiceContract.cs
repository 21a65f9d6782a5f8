using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;
using FenraLio.ServiceInterface.POSCustomerCard.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomerCard
{
    /// <summary>
    /// Returns the customer card field layout through a request/response message pair.
    /// </summary>
    public interface IPOSCustomerCardServiceContract : IContract
    {
        /// <summary>
        /// Gets point of sale POS Customer Card fields data from Priority
        /// </summary>
        [OperationContract]
        GetPOSCustomerCardFieldsDetailsResponse GetPOSCustomerCardFieldsDetails(GetPOSCustomerCardFieldsDetailsRequest getPosCustomerCardFieldsDetailsRequest);
    }
}
