/*
 * Serializable customer call record covering tracking numbers, customer, item, status, type,
 * branch, description and employee numbers. The constructor sets every string member to empty so
 * objects built in code carry no null strings, while CallDate keeps DateTime.MinValue and the two
 * employee numbers keep 0.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	[DataContract]
	public class CustomerCall
	{
		public CustomerCall()
		{
			CallTrackingNumber = string.Empty;
			ExternalCallTrackingNumber = string.Empty;
			CustomerCode = string.Empty;
			PosCustomerNumber = string.Empty;
			ItemCode = string.Empty;
			SerialNumber = string.Empty;
			Status = string.Empty;
			CustomerCallType = string.Empty;
			BranchCode = string.Empty;
            Description = string.Empty;
		}

		[DataMember]
		public string CallTrackingNumber { get; set; }
		[DataMember]
		public DateTime CallDate { get; set; }
		[DataMember]
		public string ExternalCallTrackingNumber { get; set; }
		[DataMember]
		public string CustomerCode { get; set; }
		[DataMember]
		public string PosCustomerNumber { get; set; }
		[DataMember]
		public string ItemCode { get; set; }
		[DataMember]
		public string SerialNumber { get; set; }
		[DataMember]
		public string Status { get; set; }
		[DataMember]
		public string CustomerCallType { get; set; }
		[DataMember]
		public long CreatedByEmployee { get; set; }
		[DataMember]
		public long HandleByEmployee { get; set; }
		[DataMember]
		public string BranchCode { get; set; }
		[DataMember]
		public string Description { get; set; }
	}
}
