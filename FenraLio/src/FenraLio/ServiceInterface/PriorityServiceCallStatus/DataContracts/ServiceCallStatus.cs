/*
 * Status of one service call. Its update date travels as an int and is exposed as a DateTime
 * through PrioriPOSDateTime conversions.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts
{
    [DataContract]
    public class ServiceCallStatus
    {
        public ServiceCallStatus()
        {
            ServiceCallNumber = string.Empty;
            StatusCode = string.Empty;
            LastStatusUpdateDate = DateTime.Now;
        }
        [DataMember]
        public string ServiceCallNumber { get; set; }
        [DataMember]
        public string StatusCode { get; set; }
        [DataMember]
        public int InternalLastStatusUpdateDate { get; set; }
        /// <summary>
        /// Not a data member. Reads convert the stored int and writes overwrite it, so the
        /// constructor's DateTime.Now is kept only as its converted int.
        /// </summary>
        public DateTime LastStatusUpdateDate
        {
            get { return PrioriPOSDateTime.ConvertToDateValue(InternalLastStatusUpdateDate); }
            set { InternalLastStatusUpdateDate = PrioriPOSDateTime.ConvertToInternalValue(value); }
        }
    }
}
