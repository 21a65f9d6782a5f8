using System.ServiceModel;
using FenraLio.ServiceInterface.ItemSpecs.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemSpecs
{
    /// <summary>
    /// The ForWeb variants take the same update request as the plain variants but serve
    /// web-specific specs and spec values.
    /// </summary>
    public interface IItemsSpecsServiceContract: IContract
    {
        /// <summary>
        /// Get updated item specs.
        /// </summary>
        /// <param name="itemSpecsRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of items' specs.</returns>
        [OperationContract]
        ItemSpecsResponse GetUpdatedItemSpecs(GetUpdatedDataRequest itemSpecsRequest);

        /// <summary>
        /// Get updated item specs.
        /// </summary>
        /// <param name="itemSpecsForWebRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of items' specs.</returns>
        [OperationContract]
        ItemSpecsResponse GetUpdatedItemSpecsForWeb(GetUpdatedDataRequest itemSpecsForWebRequest);

        /// <summary>
        /// Get the items for update on the Cross Sale since the time given on the request.
        /// </summary>
        /// <param name="specValuesRequest">The request containing all parameters regading the update request.</param>
        /// <returns>Response contains a collection of spec values available.</returns>
        [OperationContract]
        SpecValueResponse GetUpdatedSpecValues(GetUpdatedDataRequest specValuesRequest);

        /// <summary>
        /// Get the items for update on the Cross Sale since the time given on the request.
        /// </summary>
        /// <param name="specsForWebValuesRequest">The request containing all parameters regading the update request.</param>
        /// <returns>Response contains a collection of spec values available.</returns>
        [OperationContract]
        SpecValueResponse GetUpdatedSpecValuesForWeb(GetUpdatedDataRequest specsForWebValuesRequest);
    }
}
