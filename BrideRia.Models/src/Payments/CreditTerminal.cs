/*
 * Holds one credit terminal's settings for a chain and branch: its type, its place in the terminal
 * hierarchy, the login values and the clearing provider. The terminal number, user, password and
 * shop number match by name the fields that payment requests and retail chains carry.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContractAttribute]
    public class CreditTerminal
    {
        [DataMember]
        public String Code { get; set; }
        [DataMember]
        public String ChainCode { get; set; }
        [DataMember]
        public String BranchCode { get; set; }
        [DataMember]
        public TerminalTypeEnum TerminalType { get; set; }
        [DataMember]
        public TerminalHierarchyEnum TerminalHierarchy { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
        
        [DataMember]
        public String TerminalNumber { get; set; }
        [DataMember]
        public String TerminalUser { get; set; }
        [DataMember]
        public String TerminalPassword { get; set; }
        [DataMember]
        public string TerminalShopNumber { get; set; }

        /// <summary>
        /// A plain int, unlike ClearingProviderType beside it, which is typed as an enum.
        /// </summary>
        [DataMember]
        public int ClearingType { get; set; }
        [DataMember]
        public ClearingProviderTypeEnum ClearingProviderType { get; set; }
        [DataMember]
        public string ClearingProviderUrl { get; set; }

    }
}
