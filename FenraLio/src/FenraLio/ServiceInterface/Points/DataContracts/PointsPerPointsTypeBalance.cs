using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Points.DataContracts
{
    /// <summary>
    /// Available points for a specific point type per customer
    /// </summary>
    [DataContract]
    public class PointsPerPointsTypeBalance
    {
        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        /// <summary>
        /// Not marked as a data member, so it is never serialized; ClubPointTypeKey still reads it,
        /// so on the receiving side the key is built from the default value 0.
        /// </summary>
        public int PointsTypeID { get; set; }

        [DataMember]
        public string PointsTypeCode { get; set; }

        [DataMember]
        public string PointsTypeDescription { get; set; }

        [DataMember]
        public decimal TotalPoints { get; set; }

        /// <summary>
        /// Date when these points will expire (validity period of points, customer definitions)
        /// </summary>
        [DataMember]
        public DateTime ValidUntil { get; set; }
        /// <summary>
        /// Not serialized; it converts to and from ValidUntil on every access, so setting either
        /// one changes the other.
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

        /// <summary>
        /// Not a data member, so only the integer form below carries it inside the process and it
        /// is not sent over the wire.
        /// </summary>
        public DateTime PointsChangeDate { get; set; }

        /// <summary>
        /// Last date when a change in points per customer occured, should be used to fetch changes since the last time points per customer was fetched
        /// </summary>
        public int InternalPointsChangeDate
        {
            // Recomputed from PointsChangeDate on each read, so no separate value is stored.
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(PointsChangeDate);
            }
            set
            {
                PointsChangeDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        /// <summary>
        /// To fetch the same result format like in points history chain definition (client tab//client point_details_full), should be en-incremented with every response result
        /// </summary>
        public int LineID { get; set; }

        /// <summary>
        /// this should be unique /clubcode + pointstupeID
        /// </summary>
        public string ClubPointTypeKey
        {
            // Club code and type id are joined with a separator that an integer id never contains,
            // so the last separator splits the key unambiguously.
            get
            {
                return ClubCode + "|" + PointsTypeID;
            }
        }
    }
}
