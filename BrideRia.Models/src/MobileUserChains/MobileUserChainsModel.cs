using System.Collections.Generic;
using System.Runtime.Serialization;
using BrideRia.ServiceInterface.UserManagement;

namespace BrideRia.Models.MobileUserChains
{
    /// <summary>
    /// Result of loading a mobile user with their chains. The flags tell the caller which part of
    /// the load worked.
    /// </summary>
    [DataContract]
    public class MobileUserChainsModel
    {
        /// <summary>
        /// Both members start non-null, so a failed load still returns an empty user and an empty
        /// list.
        /// </summary>
        public MobileUserChainsModel()
        {
            MobileUser = new BrideRiaUser();
            MobileUserChains = new List<MobileUserChainModel>();
        }

        /// <summary>
        /// Is mobile user & chains brought back successfully.
        /// </summary>
        [DataMember]
        public bool IsValid
        {
            // True only when both the user and the chains list loaded.
            get { return IsValidMobileUser && IsValidMobileUserChains; }
            // The serializer needs a setter for this member. Because the setter is empty, any
            // incoming value is dropped and the result always comes from the two flags.
            private set { }
        }

        /// <summary>
        /// If mobile user & chains list brought back successfully.
        /// </summary>
        [DataMember]
        public bool IsValidMobileUserChains { get; set; }

        /// <summary>
        /// If mobile user brought back successfully.
        /// </summary>
        [DataMember]
        public bool IsValidMobileUser { get; set; }

        /// <summary>
        /// Get Mobile User Chains Error
        /// </summary>
        [DataMember]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Mobile user object instance.
        /// </summary>
        [DataMember]
        public BrideRiaUser MobileUser { get; set; }

        /// <summary>
        /// List of retail chains the mobile user is connected to.
        /// </summary>
        [DataMember]
        public IList<MobileUserChainModel> MobileUserChains { get; set; }
    }
}
