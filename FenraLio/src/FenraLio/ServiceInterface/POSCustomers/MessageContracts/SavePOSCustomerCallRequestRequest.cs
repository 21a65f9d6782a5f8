/*
 * Request to save one entry of a customer call request, identified by a call tracking number and a
 * line number. It also carries the updating employee, contact date, remark texts and a completion
 * flag. With no constructor, strings start null and numbers, dates and the flag start at their
 * defaults.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class SavePOSCustomerCallRequestRequest : BaseApiRequest
    {
        [DataMember]
        public string CallTrackingNumber { get; set; }

        [DataMember]
        public long UpdatingEmployeeNumber { get; set; }

        [DataMember]
        public DateTime ContactDate { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public bool Completed { get; set; }

        [DataMember]
        public string AdditionalRemarks { get; set; }
    }
}
