/*
 * Serializable customer call type with code, description, reply time, service code and four flags.
 * Each flag also has a write-only Internal string setter that stores
 * PriorityBoolConverter.ConvertToBool of the value into the serialized bool; these setters cannot
 * be read back.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	[DataContract]
	public class CustomerCallType
	{
		/// <summary>
		/// Assigns empty strings through the four Internal setters, so the starting values of the
		/// four flags depend on what ConvertToBool returns for an empty string.
		/// </summary>
		public CustomerCallType()
		{
			CallTypeCode = string.Empty;
			CallTypeDescription = string.Empty;
			ServiceCode = string.Empty;
			InternalRequiredDeviceSerialNumber = string.Empty;
			InternalRequiredServiceCall = string.Empty;
			InternalIsDefaultType = string.Empty;
			InternalIsInActive = string.Empty;
		}

		[DataMember]
		public string CallTypeCode { get; set; }
		[DataMember]
		public string CallTypeDescription { get; set; }
		[DataMember]
		public long UserID { get; set; }
		public string InternalRequiredDeviceSerialNumber { set { RequiredDeviceSerialNumber = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool RequiredDeviceSerialNumber { get; set; }
		[DataMember]
		public int ReplyTimeInDays { get; set; }
		public string InternalRequiredServiceCall { set { RequiredServiceCall = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool RequiredServiceCall { get; set; }
		public string InternalIsDefaultType { set { IsDefaultType = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool IsDefaultType { get; set; }
		public string InternalIsInActive { set { IsInActive = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool IsInActive { get; set; }
		[DataMember]
		public string ServiceCode { get; set; }
	}
}
