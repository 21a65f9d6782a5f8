/*
 * Pairs a transaction with the POS customer details as they were before the update. The
 * constructor creates both parts so callers can fill them without null checks.
 */
namespace BrideRia.Models.MobileUserClubs
{
    using System.Runtime.Serialization;

    using WeldaNia.Common.POSCustomers;

    [DataContract]
    public class UpdatePOSCustomerDetailsModel
    {
        public UpdatePOSCustomerDetailsModel()
        {
            this.TransactionModel = new TransactionModel();
            this.InitialPOSCustomerDetails = new POSCustomerDetails();
        }
        [DataMember]
        public TransactionModel TransactionModel { get; set; }

        [DataMember]
        public POSCustomerDetails InitialPOSCustomerDetails { get; set; }
    }
}
