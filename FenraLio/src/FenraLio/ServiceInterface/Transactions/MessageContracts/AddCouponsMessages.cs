/*
 * Wire messages for adding coupons: the request carries a temporary transaction number, the
 * coupons to add and a CalculateSales flag, and the response returns the coupons that failed
 * together with a transaction.
 */
using System.Collections.Generic;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using FenraLio.ServiceInterface.Coupons.DataContracts;
using System.Runtime.Serialization;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class AddCouponsRequest : FenraLio.ServiceInterface.MessageContracts.BaseApiRequest
    {
        /// <summary>
        /// The wire name comes from this field's spelling, so renaming the field changes the
        /// contract that clients send.
        /// </summary>
        [DataMember]
        public string TemporaryTransactionNubmer;

        [DataMember]
        public List<ModifyCoupon> CouponsToAdd;

        [DataMember]
        public bool CalculateSales;
    }

    [DataContract]
    public class AddCouponsResponse : FenraLio.ServiceInterface.MessageContracts.BaseApiResponse 
    {
        [DataMember]
        public List<FailedCoupon> FailedCoupons;

        [DataMember]
        public Transaction Transaction;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public AddCouponsResponse()
        {
            // The list starts empty so failures can be added without a null check.
            FailedCoupons = new List<FailedCoupon>();
        }
    }

}
