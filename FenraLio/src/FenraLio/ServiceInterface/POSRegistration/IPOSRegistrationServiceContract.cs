/*
 * Declares WCF operations to register and release a POS. Each takes a base API request and returns
 * an Int32 code.
 */
using System;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSRegistration
{
    public interface IPOSRegistrationServiceContract : IContract
    {
        [OperationContract]
        Int32 RegisterPOS(BaseApiRequest registerPOSRequest);

        [OperationContract]
        Int32 ReleasePOS(BaseApiRequest releasePOSRequest);
    }
}
