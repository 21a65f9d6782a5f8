/*
 * Serializable sum of points for one point type code; the constructor empties the code so
 * instances built in code have no null.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Points.DataContracts
{
    [DataContract]
    public class PointsPerType
    {
        public PointsPerType()
        {
            PointTypeCode = string.Empty;
        }

        [DataMember]
        public string PointTypeCode { get; set; }

        [DataMember]
        public decimal PointsSum { get; set; }
    }
}
