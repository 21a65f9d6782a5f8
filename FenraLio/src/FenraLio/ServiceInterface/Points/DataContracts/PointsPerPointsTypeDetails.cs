/*
 * Serializable detail line of a customer's points for one points type: total, used and received
 * points, the transaction, dates and related codes. Dates are kept as DateTime with int views that
 * convert through PrioriPOSDateTime, and ToString gives a short text of the key fields.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Points.DataContracts
{
    [DataContract]
    public class PointsPerPointsTypeDetails
    {
        /// <summary>
        /// Empties five strings; TransactionNumber, PointsTypeDescription, PointsTypeCode,
        /// PointsUsageCouponCode and POSCustomerNumber stay null.
        /// </summary>
        public PointsPerPointsTypeDetails()
        {
            PraxellCode = string.Empty;
            PointsUsageRankCode = string.Empty;
            ClubCode = string.Empty;
            TransactionCode = string.Empty;
            TransactionDescription = string.Empty;
        }

        [DataMember]
        public decimal TotalPoints { get; set; }

        [DataMember]
        public decimal UsedPoints { get; set; }

        [DataMember]
        public decimal ReceivedPoints { get; set; }

        [DataMember]
        public string TransactionNumber { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public DateTime PointsChangeDate { get; set; }

        /// <summary>
        /// Int view of PointsChangeDate; it has no DataMember, so it is not sent, and setting it
        /// replaces the date.
        /// </summary>
        public int InternalPointsChangeDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(PointsChangeDate);
            }
            set
            {
                PointsChangeDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public int LineID { get; set; }

        [DataMember]
        public int PointsTypeID { get; set; }

        [DataMember]
        public string PointsTypeDescription { get; set; }

        [DataMember]
        public string PointsTypeCode { get; set; }

        [DataMember]
        public string PraxellCode { get; set; }

        [DataMember]
        public string PointsUsageRankCode { get; set; }

        [DataMember]
        public string PointsUsageCouponCode { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string TransactionCode { get; set; }

        [DataMember]
        public string TransactionDescription { get; set; }

        [DataMember]
        public DateTime ValidUntil { get; set; }

        /// <summary>
        /// Same pattern as InternalPointsChangeDate, backed by ValidUntil.
        /// </summary>
        public int InternalValidUntil
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(ValidUntil);
            }
            set
            {
                ValidUntil = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        /// <summary>
        /// This overrides object.ToString, so a caller holding the value typed as object gets this
        /// text too.
        /// </summary>
        public override string ToString()
        {
            // With TransactionNumber "T7", LineID 3 and TotalPoints 12.5 this gives
            // "TransactionNumber: T7, LineID: 3, TotalPoints: 12.5, PointsChangeDate: " followed
            // by the date; a null TransactionNumber prints as empty, and the decimal separator and
            // the date format follow the current culture.
            return String.Format("TransactionNumber: {0}, LineID: {1}, TotalPoints: {2}, PointsChangeDate: {3}",
                TransactionNumber, LineID, TotalPoints, PointsChangeDate);
        }
    }
}
