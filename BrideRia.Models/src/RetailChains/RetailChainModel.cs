/*
 * Describes one retail chain: its names, companies, URLs, logos, prepaid card texts and images,
 * campaign codes, and two full sets of terminal login values, one plain and one suffixed Rest.
 * Only members marked DataMember are serialized. The two members without the attribute stay local
 * to the instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.RetailChains
{
    [DataContractAttribute]
    public class RetailChainModel
    {
        /// <summary>
        /// Lacks DataMember, so the data contract serializer neither writes nor reads it.
        /// </summary>
        public DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// Not serialized either; marks the chain picked in a list.
        /// </summary>
        public bool IsSelected { get; set; }
        [DataMember]
        public string ChainCode { get; set; }
        [DataMember]
        public string ChainName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string ParentCompanyName { get; set; }
        [DataMember]
        public bool IsMainChain { get; set; }
        [DataMember]
        public string APIUrlAddress { get; set; }
        [DataMember]
        public string PriPaidUrlAddress { get; set; }
        [DataMember]
        public string Logo { get; set; }
        [DataMember]
        public string FreeText { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
        [DataMember]
        public string PrePaidCardName { get; set; }
        [DataMember]
        public string PrePaidCardHelpLogo { get; set; }
        [DataMember]
        public string PrePaidCardAdditionalHelpLogo { get; set; }
        [DataMember]
        public string PrePaidCardBenefitLogo { get; set; }
        /// <summary>
        /// No constructor sets this list, so it stays null until assigned or filled by
        /// deserialization.
        /// </summary>
        [DataMember]
        public List<string> Campaigns { get; set; }
        [DataMember]
        public string WebStoreUrl { get; set; }
        /// <summary>
        /// The unsuffixed terminal fields form one login set; the four Rest fields below form a
        /// separate one, and each set is read and written on its own.
        /// </summary>
        [DataMember]
        public string TerminalNumber { get; set; }
        [DataMember]
        public string TerminalUser { get; set; }
        [DataMember]
        public string TerminalPassword { get; set; }
        [DataMember]
        public string TerminalShopNumber { get; set; }
        [DataMember]
        public string TerminalNumberRest { get; set; }
        [DataMember]
        public string TerminalUserRest { get; set; }
        [DataMember]
        public string TerminalPasswordRest { get; set; }
        [DataMember]
        public string TerminalShopNumberRest { get; set; }
    }
}
