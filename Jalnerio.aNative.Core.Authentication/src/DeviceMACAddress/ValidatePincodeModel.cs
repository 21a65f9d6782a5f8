/*
 * Carries a user id with a pincode and a biometric-confirmation flag.
 */
using System.Runtime.Serialization;

namespace Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress
{
    [DataContract]
    public class ValidatePincodeModel
    {
        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Pincode { get; set; }

        [DataMember]
        public bool BiometricConfirmed { get; set; }
    }
}
