/*
 * Serializable pair of approved manager approval requests and branch ids; the constructor leaves
 * both lists null, so readers should expect null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ManagerApproval.DataContracts
{
    [DataContract]
    public class ApprovedManagerRequestDTO
    {
        #region Properties
        [DataMember]
        public IList<ManagerApprovalRequestDTO> ApprovedRequests { get; set; }

        [DataMember]
        public List<int> BranchIdsForApprovalRequests { get; set; }
        #endregion

        public ApprovedManagerRequestDTO()
        {
        }
    }
}
