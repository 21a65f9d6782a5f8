/*
 * Pairs a gender code with its description as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomerCard.DataContracts
{
    [DataContract]
    public class GenderDTO
    {
        [DataMember] public string GenderCode { get; set; }
        [DataMember] public string GenderDescription { get; set; }

        #region Constructor
        /// <summary>
        ///  Class Constructor for GenderDTO
        /// </summary>
        public GenderDTO(string genderCode, string genderDescription)
        {
            GenderCode = genderCode;
            GenderDescription = genderDescription;
        }

        /// <summary>
        /// Leaves both strings null, while the two-argument constructor copies its arguments
        /// without checks.
        /// </summary>
        public GenderDTO()
        {
        }
        #endregion
    }
}
