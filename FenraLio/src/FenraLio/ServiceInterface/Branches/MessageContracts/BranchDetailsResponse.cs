/*
 * Carries branch details and an error code back to a caller as a data contract. Both constructors
 * end in the two-argument one, which stores the code and the list reference as given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.Branches;

namespace FenraLio.ServiceInterface.Branches.MessageContracts
{
    /// <summary>
    /// Branch details response; the default constructor gives an empty list and error code 0.
    /// </summary>
    [DataContract]
    public class BranchDetailsResponse : BaseApiResponse
    {
        public BranchDetailsResponse() : this(ApiErrorCodes.Ok, new List<BranchDetails>()) { }

        public BranchDetailsResponse(int errorCode, List<BranchDetails> branchDetails)
        {
            this.ErrorCode = errorCode;
            this.BranchDetails = branchDetails;
        }

        /// <summary>
        /// Neither constructor fills this array, so it starts null.
        /// </summary>
        [DataMember]
        public byte[] CompressedBranchDetails { get; set; }

        [DataMember]
        public List<BranchDetails> BranchDetails { get; set; }
    }
}
