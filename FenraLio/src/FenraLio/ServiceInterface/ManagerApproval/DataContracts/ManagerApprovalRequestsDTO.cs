/*
 * Serializable holder for the last manager approval response and the pending approval requests;
 * the constructor sets neither, so both start null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ManagerApproval.DataContracts
{
    [DataContract]
    public class ManagerApprovalRequestsDTO
    {
        #region Properties
        [DataMember]
        public ManagerApprovalResponseDTO LastManagerApprovalResponse { get; set; }

        [DataMember]
        public IList<ManagerApprovalRequestDTO> PendingManagerApprovalRequests { get; set; }
        #endregion

        public ManagerApprovalRequestsDTO()
        {
        }
    }
}
