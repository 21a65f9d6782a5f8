/*
 * Serializable employee details. Unlike EmployeeDTO, the unserialized Internal strings are the
 * storage: IsServiceProvider and IsInactive are computed from them through PriorityBoolConverter
 * on each read and write converted strings back. With no constructor, both strings start null
 * until set.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Employees.DataContracts
{
	[DataContract]
	public class EmployeeDetails
	{
		[DataMember]
		public string FirstName { get; set; }
		[DataMember]
		public string LastName { get; set; }
		[DataMember]
		public string IDNumber { get; set; }
		[DataMember]
		public string PermissionLevelCode { get; set; }
		[DataMember]
		public string PermissionLevelDescription { get; set; }
		public string InternalIsServiceProvider { get; set; }
		[DataMember]
		public bool IsServiceProvider
		{
			get { return PriorityBoolConverter.ConvertToBool(InternalIsServiceProvider); }
			set { InternalIsServiceProvider = PriorityBoolConverter.ConvertToString(value); }
		}
		[DataMember]
		public string EMail { get; set; }
		[DataMember]
		public string BranchCode { get; set; }
		[DataMember]
		public string BranchDescription { get; set; }
		public string InternalEmployeeInactive { get; set; }
		[DataMember]
		public bool IsInactive
		{
			get { return PriorityBoolConverter.ConvertToBool(InternalEmployeeInactive); }
			set { InternalEmployeeInactive = PriorityBoolConverter.ConvertToString(value); }
		}
	}
}
