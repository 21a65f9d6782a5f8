/*
 * Holds an external metadata string and its last-modified time; the string starts empty.
 */
using System;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionExternalMetaData
    {
        public TransactionExternalMetaData()
        {
            ExternalMetaData = string.Empty;
        }

        /// <summary>
        /// Left unset, this reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        [DataMember] 
        public string ExternalMetaData { get; set; }
    }
}
