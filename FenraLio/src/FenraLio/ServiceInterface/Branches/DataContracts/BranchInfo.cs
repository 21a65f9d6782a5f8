/*
 * Serializable branch record with four data members: ID, code, description and display
 * description. The full constructor routes its arguments through the property setters as given,
 * null included. The parameterless constructor gives the three text members empty strings.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Branches.DataContracts
{
    [DataContract]
    public class BranchInfo
    {
        private int branchID;
        private string branchCode;
        private string branchDescription;
        private string branchDescriptionForDisplay;

        /// <summary>
        /// The last parameter fills BranchDescriptionForDisplay despite its different name.
        /// </summary>
        public BranchInfo(int branchId, string branchCode, string branchDescription, string branchNameForDisplay)
        {
            this.BranchID = branchId;
            this.BranchCode = branchCode;
            this.BranchDescription = branchDescription;
            this.BranchDescriptionForDisplay = branchNameForDisplay;
        }

        /// <summary>
        /// BranchID stays 0 here. DataContractSerializer does not run this constructor when
        /// deserializing, so text members missing from a message stay null rather than empty.
        /// </summary>
        public BranchInfo()
        {
            this.BranchCode = string.Empty;
            this.BranchDescription = string.Empty;
            this.BranchDescriptionForDisplay = string.Empty;
        }

        [DataMember]
        public int BranchID
        {
            get { return branchID; }
            set { branchID = value; }
        }

        [DataMember]
        public string BranchCode
        {
            get { return branchCode; }
            set { branchCode = value; }
        }

        [DataMember]
        public string BranchDescription
        {
            get { return branchDescription; }
            set { branchDescription = value; }
        }

        [DataMember]
        public string BranchDescriptionForDisplay
        {
            get { return branchDescriptionForDisplay; }
            set { branchDescriptionForDisplay = value; }
        }
    }
}
