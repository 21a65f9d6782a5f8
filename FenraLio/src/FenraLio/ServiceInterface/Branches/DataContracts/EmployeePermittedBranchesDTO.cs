/*
 * Carries, for one employee ID, a flag for all-branch access and a list of permitted branch IDs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Branches.DataContracts
{
    [DataContract]
    public class EmployeePermittedBranchesDTO
    {
        public EmployeePermittedBranchesDTO()
        {
            // Starting the list empty lets callers add IDs without a null check.
            PermittedBranches = new List<int>();
        }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public bool HasAllBranchesPermission { get; set; }

        [DataMember]
        public List<int> PermittedBranches { get; set; }
    }
}
