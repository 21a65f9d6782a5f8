using System.ServiceModel;
using FenraLio.ServiceInterface.Currencies.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Currencies
{
    /// <summary>
    /// Takes only the base API request, which identifies the calling POS. There is no filter.
    /// </summary>
    public interface ICurrenciesServiceContract: IContract
    {
        /// <summary>
        /// Get a list of Currencies
        /// </summary>
        /// <param name="getCurrenciesRequest">The API meta request.</param>
        /// <returns>Returns a response with a collection of all Currencies.</returns>
        [OperationContract]
        GetCurrenciesResponse GetCurrencies(BaseApiRequest getCurrenciesRequest);
    }
}
