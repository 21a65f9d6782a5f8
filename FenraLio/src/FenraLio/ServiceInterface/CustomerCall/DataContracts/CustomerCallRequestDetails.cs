/*
 * Serializable details of one customer call request line, with comments, updating employee, dates,
 * completion flag and a list of extended remarks. There is no constructor, so strings and
 * ExtendedRemarks start null. The Internal properties carry no DataMember and store nothing
 * themselves; each converts to or from a serialized property on every access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	[DataContract]
	public class CustomerCallRequestDetails
	{
		/// <summary>
		/// Reads and writes LastModifiedDate through PrioriPOSDateTime, so setting this int
		/// replaces that DateTime.
		/// </summary>
		public int InternalLastModifiedDate
		{
			get { return PrioriPOSDateTime.ConvertToInternalValue(LastModifiedDate); }
			set { LastModifiedDate = PrioriPOSDateTime.ConvertToDateValue(value); }
		}

		/// <summary>
		/// Maps to ContactDateTime through PrioriPOSDateTime, so any part of that value the int
		/// form cannot hold is lost on a round trip.
		/// </summary>
		public int InternalContactDate
		{
			get { return PrioriPOSDateTime.ConvertToInternalValue(ContactDateTime); }
			set { ContactDateTime = PrioriPOSDateTime.ConvertToDateValue(value); }
		}

		[DataMember]
		public string CallTrackingNumber { get; set; }
		[DataMember]
		public string Comments { get; set; }
		[DataMember]
		public long UpdatingEmployeeNumber { get; set; }
		[DataMember]
		public string UpdatingEmployeeName { get; set; }
		[DataMember]
		public string UpdatingUserName { get; set; }
		[DataMember]
		public DateTime LastModifiedDate { get; set; }
		[DataMember]
		public DateTime ContactDateTime { get; set; }
		[DataMember]
		public bool IsCompleted { get; set; }

		/// <summary>
		/// Converts through PriorityBoolConverter on each access; setting it overwrites
		/// IsCompleted.
		/// </summary>
		public string InternalIsCompleted
		{
			get { return PriorityBoolConverter.ConvertToString(IsCompleted); }
			set { IsCompleted = PriorityBoolConverter.ConvertToBool(value); }
		}

		[DataMember]
		public int LineNumber { get; set; }
		[DataMember]
		public List<CustomerCallRequestRemarks> ExtendedRemarks { get; set; }
	}
}
