using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.PointOfSale.DataContracts;

namespace FenraLio.ServiceInterface.PointOfSale
{
    /// <summary>
    /// Both operations authenticate with the employee ID number and POS password and return basic
    /// point-of-sale info.
    /// </summary>
    public interface IProtectedPointsOfSaleServiceContract : IContract
    {
        /// <summary>
        /// Gets available point of sales per employeeIdNumber
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of company permitted branches</param>
        /// <returns>BranchPointsOfSale list</returns>
        [OperationContract()]
        IList<BasicPointOfSaleInfo> GetBranchesPointsOfSale(string employeeIdNumber, string posPassword, List<int> permittedBranches);

        /// <summary>
        /// Gets available point of sales per employeeIdNumber
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="branchID">branch identification number</param>
        /// <returns>BranchPointsOfSale list</returns>
        [OperationContract()]
        IList<BasicPointOfSaleInfo> GetBranchPointsOfSale(string employeeIdNumber, string posPassword, int branchID);
    }
}
