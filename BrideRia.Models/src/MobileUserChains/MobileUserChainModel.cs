/*
 * Pairs a retail chain with a flag saying whether proximity notifications are enabled. The
 * constructor creates the chain, and the flag starts false.
 */
using System.Runtime.Serialization;
using BrideRia.Models.RetailChains;
using BrideRia.ServiceInterface.UserManagement;

namespace BrideRia.Models.MobileUserChains
{
    [DataContract]
    public class MobileUserChainModel 
    {
        public MobileUserChainModel()
        {
            MobileUserChain = new RetailChainModel();
        }

        [DataMember]
        public RetailChainModel MobileUserChain { get; set; }
    
        [DataMember]
        public bool IsProximityNotificationEnabled { get; set; }
    }
}
