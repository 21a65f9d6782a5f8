/*
 * A response that wraps an error code, a list of branches and a byte array. It can be built empty,
 * from explicit values, or by copying a BranchDetailsResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.Branches.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Branches
{
    [DataContract]
    public class BranchDetailsResult : IBaseApiResponse
    {
        /// <summary>
        /// Gives error code 0 and an empty list. CompressedBranchDetails stays null unless it is
        /// copied from a response.
        /// </summary>
        public BranchDetailsResult() : this(0, new List<BranchDetails>())
        {
        }

        public BranchDetailsResult(int errorCode, List<BranchDetails> branchDetails)
        {
            ErrorCode = errorCode;
            BranchDetails = branchDetails;
        }

        /// <summary>
        /// Copies the three members by reference, so the list and the array are shared with the
        /// response rather than duplicated. A null argument throws NullReferenceException.
        /// </summary>
        public BranchDetailsResult(BranchDetailsResponse branchDetailsResponse)
        {
            ErrorCode = branchDetailsResponse.ErrorCode;
            BranchDetails = branchDetailsResponse.BranchDetails;
            CompressedBranchDetails = branchDetailsResponse.CompressedBranchDetails;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public byte[] CompressedBranchDetails { get; set; }

        [DataMember]
        public List<BranchDetails> BranchDetails { get; set; }
    }
}
