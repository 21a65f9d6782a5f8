/*
 * Describes one service call type by its code and two description strings.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts
{
    [DataContract]
    public class ServiceCallTypes
    {
        public ServiceCallTypes()
        {
            ServiceCallTypeCode = string.Empty;
            ServiceCallTypeDescription = string.Empty;
            EServiceCallTypeDescription = string.Empty;
        }
        /// <summary>
        /// Not a data member, so it is never serialized and reads as 0 on the receiving side.
        /// </summary>
        public int ServiceCallType { get; set; }
        [DataMember]
        public string ServiceCallTypeCode { get; set; }
        [DataMember]
        public string ServiceCallTypeDescription { get; set; }
        [DataMember]
        public string EServiceCallTypeDescription { get; set; }
    }
}
