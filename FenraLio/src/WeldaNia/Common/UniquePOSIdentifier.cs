/*
 * Serializable identity of a point of sale: branch number, POS number, a unique identifier, and
 * channel and vendor codes. The three-argument constructor stores the given values and empties
 * both codes, while the parameterless one leaves all five fields null; the code getters turn null
 * into empty either way.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common
{
    [DataContract]
    public class UniquePOSIdentifier
    {
        public UniquePOSIdentifier(string branchNumber, string posNumber, string uniqueIdentifier)
        {
            this.branchNumber = branchNumber;
            this.posNumber = posNumber;
            this.uniqueIdentifier = uniqueIdentifier;
            channelCode = string.Empty;
            vendorCode = string.Empty;
        }

        public UniquePOSIdentifier()
        {}

        private string branchNumber;
        [DataMember]
        public string BranchNumber
        {
            get{ return branchNumber; }
            set{ branchNumber = value; }        
        }

        private string posNumber;
        [DataMember]
        public string POSNumber
        {
            get { return posNumber; }
            set { posNumber = value; }        
        }

        private string uniqueIdentifier;
        [DataMember]
        public string UniqueIdentifier
        {
            get{ return uniqueIdentifier; }
            set{ uniqueIdentifier = value; }        
        }

        private string channelCode;
        [DataMember]
        public string ChannelCode
        {
            get 
            {
                // Returns empty for null or empty, so callers never receive null from ChannelCode;
                // VendorCode follows the same rule.
                if (!string.IsNullOrEmpty(channelCode))
                    return channelCode;
                return string.Empty;
            }
            set { channelCode = value; }
        }

        private string vendorCode;
        [DataMember]
        public string VendorCode
        {
            get 
            {
                if (!string.IsNullOrEmpty(vendorCode))
                    return vendorCode;
                return string.Empty;
            }
            set { vendorCode = value; }
        }

        public override string ToString()
        {
            // BranchNumber and POSNumber can be null, so they are coalesced to empty here, while
            // the two codes are already non-null through their getters; UniqueIdentifier is not
            // printed.
            return string.Format("Branch: {0} POSNumber: {1} ChannelCode: {2} VendorCode: {3}",
                BranchNumber ?? string.Empty, POSNumber ?? string.Empty, ChannelCode, VendorCode);
        }



    }
}
