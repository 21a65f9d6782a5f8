/*
 * Describes one service type by its code and two description strings, in the same shape as
 * ServiceCallTypes.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts
{
    [DataContract]
    public class Servtypes
    {
        public Servtypes()
        {
            ServTCode = string.Empty;
            ServTDes = string.Empty;
            EServTDes = string.Empty;
        }
        /// <summary>
        /// Not serialized, so a deserialized instance holds 0 here.
        /// </summary>
        public int ServType { get; set; }
        [DataMember]
        public string ServTCode { get; set; }
        [DataMember]
        public string ServTDes { get; set; }
        [DataMember]
        public string EServTDes { get; set; }
    }
}
