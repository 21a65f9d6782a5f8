using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ManagerApproval.DataContracts
{
    [DataContract]
    public class ManagerApprovalResponseDTO
    {
        #region Properties
        /// <summary>
        /// if the response was successful or not
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }
        /// <summary>
        /// if IsValid is false then this will contain an response description
        /// </summary>
        [DataMember]
        public string ErrorDescription { get; set; }
        #endregion

        public ManagerApprovalResponseDTO()
        {
        }
    }
}
