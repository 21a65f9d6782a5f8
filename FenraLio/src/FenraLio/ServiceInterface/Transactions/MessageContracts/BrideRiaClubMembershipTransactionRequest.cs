/*
 * Request message that carries a user object, a club code and an email, on top of the base request
 * that holds the POS identifier and compression flag.
 */
using FenraLio.ServiceInterface.Transactions.DataContracts;
using System.Runtime.Serialization;
using WeldaNia.Common;
using BrideRia.ServiceInterface.UserManagement;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class BrideRiaClubMembershipTransactionRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        public BrideRiaClubMembershipTransactionRequest()
        {
        }

        public BrideRiaClubMembershipTransactionRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
            : base(uniquePosIdentifier, compressResult)
        {
        }        
        
        BrideRiaUser brideRiaUser;
       /// <summary>
       /// The attribute is on the property, so the user is serialized under the name BrideRiaUser
       /// and the backing field does not go on the wire.
       /// </summary>
       [DataMember]
        public BrideRiaUser BrideRiaUser
        {
            get { return brideRiaUser; }
            set { brideRiaUser = value;}
        }

        /// <summary>
        /// The value is empty only for requests built in code: deserialization does not run field
        /// initializers, so a missing ClubCode arrives as null.
        /// </summary>
        string clubCode = string.Empty;
        /// <summary>
        /// Club code
        /// </summary>
        [DataMember]
        public string ClubCode
        {
            get { return clubCode; }
            set { clubCode = value; }
        }

        string email = string.Empty;

        /// <summary>
        /// Email
        /// </summary>
        [DataMember]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        bool purchase;
    }
}
