/*
 * Serializable remark entry with its text, the updating employee's number, name and user name, and
 * the last modification date.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	[DataContract]
	public class CustomerCallRequestRemarks
	{
		[DataMember]
		public string RemarkText { get; set; }
		[DataMember]
		public long UpdatingEmployeeNumber { get; set; }
		[DataMember]
		public string UpdatingEmployeeName { get; set; }
		[DataMember]
		public string UpdatingUserName { get; set; }
		[DataMember]
		public DateTime LastModifiedDate { get; set; }
	}
}
