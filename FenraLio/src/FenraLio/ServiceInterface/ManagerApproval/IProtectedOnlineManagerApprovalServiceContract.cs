/*
 * Contract for reading and approving pending manager approval requests. Each operation takes the
 * employee ID number and POS password as its first two arguments.
 */
using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.ManagerApproval.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ManagerApproval
{
    public interface IProtectedOnlineManagerApprovalServiceContract
    {
        /// <summary>
        /// Lists the pending requests for one branch and one point of sale.
        /// </summary>
        [OperationContract]
        IList<ManagerApprovalRequestDTO> GetPendingRequests(string employeeIdNumber, string posPassword,
                                                            int branchID, int pointOfSaleID);

        /// <summary>
        /// Runs the same lookup across a list of branch IDs, without a point of sale.
        /// </summary>
        [OperationContract]
        IList<ManagerApprovalRequestDTO> GetPendingRequestsByBranches(string employeeIdNumber, string posPassword,
                                                                      List<int> branches);

        /// <summary>
        /// Approves a list of requests and returns a ManagerApprovalRequestsDTO.
        /// </summary>
        [OperationContract]
        ManagerApprovalRequestsDTO ApproveRequest(string employeeIdNumber, string posPassword,
                                                  IList<ManagerApprovalRequestDTO> approvedRequest);

         /// <summary>
         /// Returns the same DTO type but takes a single ApprovedManagerRequestDTO instead of a
         /// list.
         /// </summary>
         [OperationContract]
         ManagerApprovalRequestsDTO ApproveManagerRequest(string employeeIdNumber, string posPassword,
                                                  ApprovedManagerRequestDTO approvedRequest);
    }
}
