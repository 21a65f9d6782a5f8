using System.ServiceModel;
using FenraLio.ServiceInterface.ItemColors.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemColors
{
    /// <summary>
    /// Returns the colors that can be applied to mandatory items. The only input is the base API
    /// request.
    /// </summary>
    public interface IItemColorServiceContract : IContract
    {
        /// <summary>
        /// Get the colors wich can be applied to all mandatory item
        /// </summary>
        /// <param name="getColorsRequest">The API request.</param>
        /// <returns>Response contains a collection of the colors.</returns>
        [OperationContract]
        ItemColorsResponse GetColors(BaseApiRequest getColorsRequest);
    }
}
