/*
 * Serializable manager approval request: who asked, at which branch and point of sale, for what
 * activity, item and value, and how a manager answered. Dates and the approval state are kept in
 * raw stored forms, with computed views that convert through PrioriPOSDateTime and
 * PriorityBoolConverter.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ManagerApproval.DataContracts
{
    [DataContract]
    public class ManagerApprovalRequestDTO
    {
        #region Properties
        [DataMember]
        public int PermissionRequestID { get; set; }

        [DataMember]
        public string ActivityCode { get; set; }

        [DataMember]
        public string ActivityDescription { get; set; }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public int PointOfSaleID { get; set; }

        /// <summary>
        /// Added to InternalTime to build CreateDateTime; because that addition is checked, a sum
        /// outside the int range makes the CreateDateTime getter throw OverflowException.
        /// </summary>
        [DataMember]
        public int InternalDate { get; set; }

        [DataMember]
        public int InternalTime { get; set; }

        /// <summary>
        /// Read-only in effect: the empty private setter gives the serializer something to call,
        /// but any incoming value is discarded, so after a message is read this is recomputed from
        /// InternalDate and InternalTime on each get.
        /// </summary>
        [DataMember]
        public DateTime CreateDateTime
        {
            get
            {
                return PrioriPOSDateTime.ConvertToDateValue(checked(InternalDate + InternalTime));
            }
            private set { }
        }

        [DataMember]
        public string TransactionNumber { get; set; }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public int CashierID { get; set; }

        [DataMember]
        public int SalesManID { get; set; }

        /// <summary>
        /// Raw string form of the approval flag; WasApprovedByManager reads and writes it, so this
        /// is the one stored value.
        /// </summary>
        [DataMember]
        public string InternalWasApprovedByManager { get; set; }

        /// <summary>
        /// Both this and InternalWasApprovedByManager are data members, so a message carries the
        /// flag twice, and whichever member the serializer applies last sets the stored string.
        /// </summary>
        [DataMember]
        public bool WasApprovedByManager
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(InternalWasApprovedByManager);
            }
            set
            {
                InternalWasApprovedByManager = PriorityBoolConverter.ConvertToString(value);
            }
        }

        [DataMember]
        public int ApprovingManagerID { get; set; }

        [DataMember]
        public string ApprovingManagerName { get; set; }

        [DataMember]
        public decimal RequestedValue { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        [DataMember]
        public bool PermissionGranted { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string ApprovingManagerPassword { get; set; }

        /// <summary>
        /// Used to send to the manager a notification via SMS
        /// </summary>
        [DataMember]
        public string ApprovingManagerPhone { get; set; }

        [DataMember]
        public int ToManagerID { get; set; }

        /// <summary>
        /// notes the chashier can supply
        /// </summary>
        [DataMember]
        public string CashierNotes { get; set; }

        /// <summary>
        /// non-permanent property
        /// </summary>
        [DataMember]
        public string ItemCode { get; set; }

        /// <summary>
        /// non-permanent property
        /// </summary>
        [DataMember]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Property for internal DB usage...
        /// </summary>
        [DataMember]
        public string CashierName { get; set; }

        [DataMember]
        public decimal ItemPrice { get; set; }

        [DataMember]
        public decimal ItemAmount { get; set; }
        #endregion
    }
}
