using System.ServiceModel;
using FenraLio.ServiceInterface.Employees.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Employees
{
    /// <summary>
    /// Returns employee details through the message contract pattern rather than through raw
    /// credentials.
    /// </summary>
    public interface IEmployeeDetailsContract: IContract
    {
        /// <summary>
        /// Gets the details of the employee.
        /// </summary>
        /// <param name="employeeDetailsRequest">The request containing all parameters regarding the employee details request.</param>
        /// <returns>Response contains the details of the employee.</returns>
        [OperationContract]
        EmployeeDetailsResponse GetEmployeeDetails(GetEmployeeDetailsRequest employeeDetailsRequest);
    }
}
