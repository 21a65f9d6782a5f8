/*
 * Carries company-level settings for a point-of-sale client as a serializable data contract: a
 * boolean flag, an integer timeout, a chain code and a server address string.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCompanyInfo.DataContracts
{
    [DataContract]
    public class POSCompanyInfoDetail
    {

        #region Constructors

        /// <summary>
        ///  Constructor for POSCompanyInfoDetail
        /// </summary>
        public POSCompanyInfoDetail()
        {
            // initialize the class members
            ChainCode = String.Empty;
            // Only the two strings get defaults here; the data contract serializer does not run
            // this constructor, so on deserialized instances they are null when absent from the
            // message.
            BrideRiaServerAddress = String.Empty;
        }

        #endregion

        [DataMember]
        public bool InternationalPriorityInstall { get; set; }

        [DataMember]
        public int TimeoutApiRemoteServices { get; set; }

        [DataMember] 
        public string ChainCode { get; set; }

        [DataMember] 
        public string BrideRiaServerAddress { get; set; }
    }
}
