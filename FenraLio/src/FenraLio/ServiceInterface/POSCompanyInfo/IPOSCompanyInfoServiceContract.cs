/*
 * Declares one WCF operation that returns the default POS company details and takes no input.
 */
using System.ServiceModel;

namespace FenraLio.ServiceInterface.POSCompanyInfo
{
    public interface IPOSCompanyInfoServiceContract : IContract
    {
        [OperationContract]
        DataContracts.POSCompanyInfoDetail GetDefaultPOSCompanyInfo();
    }
}
