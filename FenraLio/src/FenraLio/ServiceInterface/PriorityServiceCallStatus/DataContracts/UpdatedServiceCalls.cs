/*
 * Describes one changed service call: its numbers, customer, item, status, type, branch, the
 * people involved, and three dates. The DateTime properties are the data members. Each has an int
 * property beside it that converts through PrioriPOSDateTime on every read and write, so the int
 * views hold no state of their own. The constructor sets every string to empty and every date to
 * DateTime.Now.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts
{
    [DataContract]
    public class UpdatedServiceCalls
    {
        /// <summary>
        /// Each DateTime.Now is read separately, so the three dates can differ by the time between
        /// the calls.
        /// </summary>
        public UpdatedServiceCalls()
        {
            ServiceCallNumber = string.Empty;
            LastModifiedDate = DateTime.Now;
            ReferenceNumber = string.Empty;
            CRMServiceCallNumber = string.Empty;
            CustomerNumber = string.Empty;
            POSCustomerNumber = string.Empty;
            ItemCode = string.Empty;
            SerialNumber = string.Empty;
            StartDate = DateTime.Now;
            StatusCode = string.Empty;
            LastStatusUpdateDate = DateTime.Now;
            ServiceCallTypeCode = string.Empty;
            SecondaryServiceCallNumber = string.Empty;
            ReceivedByUser = string.Empty;
            CurrentTechnicianResponsible = string.Empty;
            BranchCode = string.Empty;
        }

        [DataMember]
        public string ServiceCallNumber { get; set; }
        /// <summary>
        /// Setting this replaces LastModifiedDate with the converted value, and reading converts
        /// LastModifiedDate afresh each time. It is not serialized and cannot drift from the date.
        /// </summary>
        public int InternalLastModifiedDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(LastModifiedDate); }
            set { LastModifiedDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime LastModifiedDate { get; set; }
        [DataMember]
        public string ReferenceNumber { get; set; }
        [DataMember]
        public string CRMServiceCallNumber { get; set; }
        [DataMember]
        public string CustomerNumber { get; set; }
        [DataMember]
        public string POSCustomerNumber { get; set; }
        [DataMember]
        public string ItemCode { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        /// <summary>
        /// The same conversion pair as InternalLastModifiedDate, backed by StartDate.
        /// </summary>
        public int InternalStartDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(StartDate); }
            set { StartDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public string StatusCode { get; set; }
        /// <summary>
        /// The same conversion pair, backed by LastStatusUpdateDate. This is the reverse of
        /// ServiceCallStatus, where the int is serialized and the date is derived.
        /// </summary>
        public int InternalLastStatusUpdateDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(LastStatusUpdateDate); }
            set { LastStatusUpdateDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime LastStatusUpdateDate { get; set; }
        [DataMember]
        public string ServiceCallTypeCode { get; set; }
        [DataMember]
        public string SecondaryServiceCallNumber { get; set; }
        [DataMember]
        public string ReceivedByUser { get; set; }
        [DataMember]
        public string CurrentTechnicianResponsible { get; set; }
        [DataMember]
        public string BranchCode { get; set; }
    }
}
