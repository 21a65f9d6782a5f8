/*
 * Body posted by ReplaceDeviceMACAddress: the new device address and OS, with a pincode or
 * biometric flag and a notification id.
 */
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress
{
    [DataContract]
    public class ReplaceDeviceMACAddressModel
    {
        [DataMember]
        public string NewDeviceMacAddress { get; set; }

        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }

        [DataMember]
        public string Pincode { get; set; }

        [DataMember]
        public string NotificationId { get; set; }

        [DataMember]
        public bool BiometricConfirmed { get; set; }
    }
}
