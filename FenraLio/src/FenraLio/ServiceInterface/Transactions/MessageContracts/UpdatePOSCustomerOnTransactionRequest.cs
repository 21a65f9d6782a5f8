/*
 * Asks to update the POS customer on a temporary transaction, carrying the transaction number and
 * the customer details.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using WeldaNia.Common.POSCustomers;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class UpdatePOSCustomerOnTransactionRequest : BaseApiRequest
    {
        /// <summary>
        /// Backing field for PosCustomerDetails; null until a caller sets it.
        /// </summary>
        private POSCustomerDetails posCustomerDetails;

        /// <summary>
        /// The lower-case name is also the wire name; with no default it is null when not sent.
        /// </summary>
        [DataMember]
        public string temporaryTransactionNumber { get; set; }
        [DataMember]
        public POSCustomerDetails PosCustomerDetails
        {
            get { return posCustomerDetails; }
            set { posCustomerDetails = value; }
        }

        public UpdatePOSCustomerOnTransactionRequest() : base() { }
        public UpdatePOSCustomerOnTransactionRequest(UniquePOSIdentifier uniquePosIdentifier,
                                                     bool compressResult) 
                                                     : base(uniquePosIdentifier, compressResult) { }
    }
}
