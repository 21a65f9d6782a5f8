/*
 * Serializable mobile authentication request with ids, type, data, value, date, location, cashier,
 * user details, status and chain code; the date is stored as an int and exposed as a DateTime
 * through PrioriPOSDateTime.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.MobileAuthentication.DataContracts
{
    [DataContract]
    public class MobileAuthenticationRequestDTO
    {
        /// <summary>
        /// Only four strings are emptied; the other strings stay null.
        /// </summary>
        public MobileAuthenticationRequestDTO()
        {
            this.BrideRiaCode = string.Empty;
            this.BrideRiaPhone = string.Empty;
            this.IdentitiyNumber = string.Empty;
            this.Email = string.Empty;
        }

        [DataMember]
        public string AuthenticationRequestId { get; set; }

        [DataMember]
        public int AuthenticationRequestTypeId { get; set; }

        [DataMember]
        public string RequestData { get; set; }

        [DataMember]
        public decimal RequestedValue { get; set; }

        /// <summary>
        /// Private yet a data member, so DataContractSerializer still writes and reads it;
        /// RequestDate converts to and from it.
        /// </summary>
        [DataMember]
        private int RequestDateInternal { get; set; }

        /// <summary>
        /// Also a data member, so a message carries the date in both forms, and whichever the
        /// serializer applies last decides the stored int.
        /// </summary>
        [DataMember]
        public DateTime RequestDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToDateValue(RequestDateInternal);
            }
            set
            {
                RequestDateInternal = PrioriPOSDateTime.ConvertToInternalValue(value);
            }
        }

        [DataMember]
        public int BranchId { get; set; }

        [DataMember]
        public int PointOfSaleId { get; set; }

        [DataMember]
        public int CashierId { get; set; }

        [DataMember]
        public string IdentitiyNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int AuthenticationRequestStatusId { get; set; }

        [DataMember]
        public string BranchDescription { get; set; }

        /// <summary>
        /// This and the short variant below have no DataMember, so they are not sent.
        /// </summary>
        public string InternalBranchDescription { get; set; }

        public string InternalShortBranchDescription { get; set; }

        [DataMember]
        public string PointOfSaleDescription { get; set; }

        [DataMember]
        public string BrideRiaCode { get; set; }

        [DataMember]
        public string BrideRiaPhone { get; set; }

        [DataMember]
        public string ChainCode { get; set; }
    }
}
