/*
 * Lists authentication outcomes; Authenticated comes first, so it is the enum's default value.
 */
namespace Jalnerio.Core.Models.Authentication
{
    public enum AuthenticationErrorsEnum
    {
        Authenticated,
        DeviceMacAdressVerificationError,
    }
}
