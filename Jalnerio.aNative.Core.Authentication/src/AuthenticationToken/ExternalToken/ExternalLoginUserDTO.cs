/*
 * Request body for ExternalAccessTokenLogin, posted whole as an object: the provider's identity
 * and token plus the client credentials and device address.
 */
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken
{
    [DataContract]
    public class ExternalLoginUserDTO
    {
        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public string ExternalAccessToken { get; set; }

        [DataMember]
        public ExternalProviderEnum ExternalProvider { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }

        [DataMember]
        public string DeviceMacAddress { get; set; }
    }
}
