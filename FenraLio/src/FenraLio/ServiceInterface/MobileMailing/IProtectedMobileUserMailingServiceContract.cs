/*
 * Contract with one operation that sends a new direct mailing described by a MobileUserMailingDTO
 * and returns a bool.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.MobileMailing.DataContracts;

namespace FenraLio.ServiceInterface.MobileMailing
{
    public interface IProtectedMobileUserMailingServiceContract : IContract
    {
        [OperationContract]
        bool SendNewDirectMobileMailing(MobileUserMailingDTO mobileUserMailingDTO);
    }
}
