using System.ServiceModel;
using FenraLio.ServiceInterface.TransactionsDetail.MessageContracts;

namespace FenraLio.ServiceInterface.TransactionsDetail
{
    /// <summary>
    /// A search with no matches comes back as the NoTransactionsFound code, not as an empty
    /// success.
    /// </summary>
    public interface ITransactionsDetailServiceContract : IContract
    {
        /// <summary>
        /// Gets the available transactions details list based on request information.
        /// </summary>
        /// <param name="transactionsDetailRequest">Request information.</param>
        /// <returns>Reponse with updated data or error.</returns>
        [OperationContract]
        TransactionsDetailResponse GetTransactionsDetail(TransactionsDetailRequest transactionsDetailRequest);
    }
}
