/*
 * Serializable record of one third-party operation. It holds source, type and state enums, a Sum,
 * status code and text, card, serial and approval numbers, the full response, an operation date
 * and several bool flags. All its members are DataMember.
 */
namespace FenraLio.ServiceInterface.ThirdPartyTransaction.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a third-party operation data contract.
    /// </summary>
    [DataContract]
    public class ThirdPartyOperation
    {
        /// <summary>
        /// Seven strings start empty so they are not null on a new instance. The id, Sum, enums,
        /// flags and OperationDate keep their default values until set.
        /// </summary>
        public ThirdPartyOperation()
        {
            this.TemporaryTransactionNumber = string.Empty;
            this.StatusCode = string.Empty;
            this.FullResponse = string.Empty;
            this.CardNumber = string.Empty;
            this.SerialNumber = string.Empty;
            this.ApproveNumber = string.Empty;
            this.StatusDescription = string.Empty;
        }

        [DataMember]
        public int ThirdPartyOperationId { get; set; }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public ThirdPartyOperationSourceEnum Source { get; set; }

        [DataMember]
        public ThirdPartyOperationTypeEnum OperationType { get; set; }

        [DataMember]
        public string StatusCode { get; set; }

        [DataMember]
        public string StatusDescription { get; set; }

        [DataMember]
        public decimal Sum { get; set; }

        [DataMember]
        public bool RequiredSystemService { get; set; }

        [DataMember]
        public bool UpdateBySystem { get; set; }

        [DataMember]
        public bool IsMoneyPayment { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string FullResponse { get; set; }

        [DataMember]
        public string ApproveNumber { get; set; }
        
        /// <summary>
        /// State is a separate enum from the StatusCode string and the IsApproved flag; nothing
        /// here keeps them consistent.
        /// </summary>
        [DataMember]
        public ThirdPartyOperationStateEnum State { get; set; }
        
        [DataMember]
        public DateTime OperationDate { get; set; }

        [DataMember]
        public bool IsApproved { get; set; }
    }
}
