using System.Runtime.Serialization;

namespace Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress
{
    /// <summary>
    /// Pairs a BrideRiaId with a device address.
    /// </summary>
    [DataContract]
    public class VerifiyDeviceMACAddressModel
    {
        [DataMember]
        public string BrideRiaId { get; set; }

        [DataMember]
        public string DeviceMacAddress { get; set; }
    }
}
