/*
 * A request that carries POSCustomerDetails and a CreateCustomer flag on top of what
 * BaseApiRequest holds.
 */
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using WeldaNia.Common.POSCustomers;
using System.Runtime.Serialization;
namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class CreateOrUpdatePOSCustomerRequset : BaseApiRequest
    {
        /// <summary>
        /// Leaves the details null and CreateCustomer false.
        /// </summary>
        public CreateOrUpdatePOSCustomerRequset()
        {
        }

        /// <summary>
        /// The POS identifier and compressResult go to the BaseApiRequest constructor. The other
        /// two arguments are stored as given, with no null check on the details.
        /// </summary>
        public CreateOrUpdatePOSCustomerRequset(UniquePOSIdentifier uniquePOSIdentifier,
                                                bool compressResult,
                                                POSCustomerDetails posCustomerDetails,
                                                bool createCustomer)
            : base(uniquePOSIdentifier, compressResult)
        {
            this.CreateCustomer = createCustomer;
            this.POSCustomerDetails = posCustomerDetails;
        }

        [DataMember]
        public POSCustomerDetails POSCustomerDetails { get; set; }

        [DataMember]
        public bool CreateCustomer { get; set; }
    }
}
