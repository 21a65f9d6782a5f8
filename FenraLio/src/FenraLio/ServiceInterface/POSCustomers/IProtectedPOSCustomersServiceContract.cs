/*
 * Declares a WCF contract that exposes only two POS customer reads. Both use the same request and
 * response types as the matching operations of IPOSCustomersServiceContract.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomers.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers
{
    public interface IProtectedPOSCustomersServiceContract
        : IContract
    {
        [OperationContract]
        GetPOSCustomerResponse GetPOSCustomer(SearchPOSCustomersRequest getPOSCustomersRequest);
    
        [OperationContract]
        POSCustomerExtendedDetailsResponse GetPOSCustomerWithExtendedDetails(GetPOSCustomerWithExtendedDetailsRequest getPOSCustomerWithExtendedDetailsRequest);
    }
}
