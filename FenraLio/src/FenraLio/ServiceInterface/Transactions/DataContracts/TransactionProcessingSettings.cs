/*
 * Three processing flags for a transaction request, each false unless the caller sets it, since
 * the empty constructor assigns nothing.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionProcessingSettings
    {
        public TransactionProcessingSettings() { }
        [DataMember]
        public bool CalculateSales { get; set; }

        [DataMember]
        public bool ContainExternalMetaData { get; set; }

        [DataMember]
        public bool RegisterByGeneralPosCustomer { get; set; }
    }
}
