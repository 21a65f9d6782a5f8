/*
 * Wraps a list of retail chains so it can be serialized as one object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.RetailChains
{
    [DataContractAttribute]
    public class RetailChainsModel
    {
        /// <summary>
        /// Chains starts empty, so callers can add to it straight away.
        /// </summary>
        public RetailChainsModel()
        {
            Chains = new List<RetailChainModel>();
        }

        [DataMember]
        public List<RetailChainModel> Chains { get; set; }
    }
}
