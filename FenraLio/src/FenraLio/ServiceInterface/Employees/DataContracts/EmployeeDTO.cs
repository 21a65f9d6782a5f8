/*
 * Serializable employee summary. Writing either private-backed Internal string also stores the
 * string and refreshes the bool flag derived from it.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Employees.DataContracts
{
	[DataContract]
	public class EmployeeDTO
	{
		private string internalCanUseDailyPassword = string.Empty;
		private string internalDailyPasswordCode = string.Empty;

		[DataMember]
		public int EmployeeID { get; set; }
		[DataMember]
		public string EmployeeName { get; set; }
		[DataMember]
		public int UserID { get; set; }
		[DataMember]
		public bool CanUseDailyPassword { get; set; }
		/// <summary>
		/// Private, so it is reachable only from inside this class.
		/// </summary>
		private string InternalCanUseDailyPassword
		{
			get { return internalCanUseDailyPassword; }
			set
			{
				internalCanUseDailyPassword = value;
				CanUseDailyPassword = PriorityBoolConverter.ConvertToBool(value);
			}
		}
		[DataMember]
		public bool HasDailyPassword { get; set; }
		/// <summary>
		/// HasDailyPassword becomes true only for a non-null value with non-whitespace content, so
		/// "ab" gives true while "  " or null gives false. The code itself has no DataMember, so
		/// only the flag is serialized.
		/// </summary>
		public string InternalDailyPasswordCode
		{
			get { return internalDailyPasswordCode; }
			set
			{
				internalDailyPasswordCode = value;
				HasDailyPassword = (internalDailyPasswordCode != null && !string.IsNullOrEmpty(internalDailyPasswordCode.Trim()));
			}
		}
		[DataMember]
		public long EmployeeNumber { get; set; }
	}
}
