/*
 * Serializable request pairing a BrideRiaUser with the inherited point-of-sale identifier and
 * compression flag; neither constructor sets the user, so it is null until assigned.
 */
using System.Runtime.Serialization;
using BrideRia.ServiceInterface.UserManagement;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class CrossSaleUserRequest : BaseApiRequest
    {
        [DataMember]
        public BrideRiaUser BrideRiaUser { get; set; }

        public CrossSaleUserRequest()
        {
        }

        /// <summary>
        /// Leaves BrideRiaUser null; callers set it afterwards.
        /// </summary>
        public CrossSaleUserRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
            : base(uniquePosIdentifier, compressResult)
        {
        }
    }
}
