using System.ServiceModel;
using FenraLio.ServiceInterface.ContactPerson.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ContactPerson
{
    /// <summary>
    /// Returns contact persons together with their child records. The request carries the filter
    /// arguments.
    /// </summary>
    public interface IOnlineContactPersonServiceContract: IContract
    {
        /// <summary>
        /// POST /api/v1/ContactPersons/Get
        /// Get list of Contact Person and he's children
        /// </summary>
        /// <param name="getContactPersonsRequest">The request with the filter arguments.</param>
        /// <returns>Returns a response with a collection of accounts and their sub items.</returns>
        [OperationContract]
        GetContactPersonsResponse GetContactPersons(GetContactPersonsRequest getContactPersonsRequest);
    }

}
