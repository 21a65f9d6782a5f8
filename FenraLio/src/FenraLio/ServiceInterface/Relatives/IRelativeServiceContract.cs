/*
 * Declares WCF operations to list relative types from a base API request and to save relatives
 * from a dedicated request. Each operation returns its own response type.
 */
using System.Diagnostics.Contracts;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Relatives.MessageContracts;

namespace FenraLio.ServiceInterface.Relatives
{
    public interface IRelativeServiceContract : IContract
    {
        [OperationContract]
        RelativeTypeResponse GetRelativeTypes(BaseApiRequest relativeTypesRequest);

        [OperationContract]
        SaveRelativesResponse SaveRelatives(SaveRelativesRequest saveRelativesRequest);
    }
}
