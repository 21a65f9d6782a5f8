using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    /// <summary>
    /// The base for all api service request messages.
    /// </summary>
    public interface IBaseApiRequest
    {
        /// <summary>
        /// Identifies the POS that sent the request.
        /// </summary>
        UniquePOSIdentifier UniquePOSIdentifier { get; set; }
    }
}
