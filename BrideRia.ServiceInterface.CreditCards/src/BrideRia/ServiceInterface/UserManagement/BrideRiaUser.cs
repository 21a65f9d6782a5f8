/*
 * Extends the shared authentication user only by a constructor that sets UserLanguage to Hebrew
 * for each new instance.
 */
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.ServiceInterface.UserManagement
{
    [DataContract]
    public class BrideRiaUser : AuthenticationUser
    {
        public BrideRiaUser()
        {
            UserLanguage = ApplicationLanguagesEnum.Hebrew;
        }
    }
}
