using System.Runtime.Serialization;
using FenraLio.ServiceInterface.Employees.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Employees.MessageContracts
{
	/// <summary>
	/// Response with employee details in plain and compressed form; the parameterless constructor
	/// supplies ApiErrorCodes.Ok and a new empty EmployeeDetails, and CompressedEmployeeDetails
	/// stays null.
	/// </summary>
	public class EmployeeDetailsResponse : BaseApiResponse
	{
		public EmployeeDetailsResponse() : this(ApiErrorCodes.Ok, new EmployeeDetails())
		{
		}

		public EmployeeDetailsResponse(int errorCode, EmployeeDetails employeeDetails)
		{
			EmployeeDetails = employeeDetails;
			ErrorCode = errorCode;
		}

		[DataMember]
		public EmployeeDetails EmployeeDetails { get; set; }

		[DataMember]
		public byte[] CompressedEmployeeDetails { get; set; }
	}
}
