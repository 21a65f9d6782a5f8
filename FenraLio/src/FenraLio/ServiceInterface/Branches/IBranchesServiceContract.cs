using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.Branches.DataContracts;
using FenraLio.ServiceInterface.Branches.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Branches
{
    /// <summary>
    /// Operations here take the employee id number and POS password as plain parameters rather than
    /// a request message. Each call carries its own credentials.
    /// </summary>
    public interface IProtectedBranchesServiceContract : IContract
    {
        /// <summary>
        /// Get all branches that are set to show on the Briderias UI
        /// In addition to that also return the point of sales of the given employee id number and password
        /// </summary>
        /// <param name="employeeIdNumber">The employee who asks for the data</param>
        /// <param name="posPassword">The POS-Password for the currently logged-in user</param>
        /// <returns>List of all branches that should be shown on the Briderias UI</returns>
        [OperationContract]
        IList<BranchInfo> GetBranches(string employeeIdNumber, string posPassword);

        /// <summary>
        /// Takes the same credentials as GetBranches. Unlike GetBranches, the name does not limit
        /// the result to branches shown on the UI.
        /// </summary>
        [OperationContract]
        IList<BranchInfo> GetAllBranches(string employeeIdNumber, string posPassword);

        /// <summary>
        /// Get branches according to request type on the Cross sales UI
        /// </summary>
        /// <param name="employeeIdNumber">The employee who asks for the data</param>
        /// <param name="posPassword">The POS-Password for the currently logged-in user</param>
        /// <returns>List of all branches that should be shown on the Briderias UI</returns>

        [OperationContract]
        IList<BranchInfo> GetBranchesManagerApprovalRequests(string employeeIdNumber, string posPassword);
    }

    /// <summary>
    /// Unprotected branch contract that uses the shared incremental update request. Branch changes
    /// are fetched since the time given on the request.
    /// </summary>
    public interface IBranchesServiceContract : IContract
    {
        /// <summary>
        /// Gets the branches that where updated for the Cross sales UI
        /// </summary>
        /// <returns>Returns a list of updated branches for the Cross sales UI</returns>
        [OperationContract]
        BranchDetailsResponse GetUpdatedBranchDetails(GetUpdatedDataRequest getUpdatedDataRequest);
    }
}
