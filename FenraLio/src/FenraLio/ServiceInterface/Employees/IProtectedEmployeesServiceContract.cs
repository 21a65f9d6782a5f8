/*
 * Contract that returns one employee's details, looked up by employee ID number and POS password.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.Employees.DataContracts;

namespace FenraLio.ServiceInterface.Employees
{
    public interface IProtectedEmployeesServiceContract : IContract
    {
         [OperationContract]
         EmployeeDTO GetEmployee(string employeeIdNumber, string posPassword);
    }

}
