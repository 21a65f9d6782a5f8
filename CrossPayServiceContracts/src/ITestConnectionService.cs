/*
 * Declares one WCF operation, Test, which returns a list of strings.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CrossPayServiceContracts
{
    public interface ITestConnectionService : IContract
    {
        [OperationContract]
        List<string> Test();
    }


}
