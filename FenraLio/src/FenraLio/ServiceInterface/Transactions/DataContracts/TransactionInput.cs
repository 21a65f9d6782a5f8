/*
 * Gathers what one transaction request carries: header details, item and order lines, shipping,
 * currency, external metadata and a remark. No constructor sets defaults, so every part is null
 * until assigned.
 */
using WeldaNia.Common.Transactions;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionInput
    {
        /// <summary>
        /// A public field rather than a property; DataMember serializes it the same way.
        /// </summary>
        [DataMember]
        public TransactionBasicInputDetails TransactionBasicDetails;

        [DataMember]
        public TransactionItemInput[] TransactionItems { get; set; }
        
        [DataMember]
        public ShippingDetails ShippingDetails { get; set; }

        [DataMember]
        public TransactionCurrencyDetails TransactionCurrencyDetails { get; set; }

        [DataMember]
        public TransactionExternalMetaData TransactionExternalMetaData { get; set; }

        [DataMember]
        public OrderItemInput[] OrderItems { get; set; }

        [DataMember]
        public TransactionRemark Remark { get; set; }
    }
}
