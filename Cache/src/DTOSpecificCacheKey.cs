/*
 * Names one cached page of results by type full name, start index, update time and company, and
 * converts between that tuple and an underscore-joined string. ToString and the string constructor
 * share the same five-field layout, so FullCacheKey can be parsed back into a key. ToIndexKey
 * drops the index to group pages together. Equals and GetHashCode cover all four fields.
 */
using System;
using System.Globalization;

namespace Cache
{
    public class DTOSpecificCacheKey
    {
        #region Properties
        public string DataTransferTypeFullName
        {
            get { return dataTransferTypeFullName; }
        }

        public int StartFromResultIndex
        {
            get { return startFromResultIndex; }
        }

        public DateTime EntityUpdateTime
        {
            get { return entityUpdateTime; }
        }

        public string PriorityCompanyName
        {
            get { return priorityCompanyName; }
        }

        public string FullCacheKey
        {
            get { return ToString(); }
        }

        #endregion

        #region Private Fields
        private string dataTransferTypeFullName;
        private int startFromResultIndex;
        private DateTime entityUpdateTime;
        private string priorityCompanyName;

        #endregion
        #region Constructor

        public DTOSpecificCacheKey(string dataTransferTypeFullName, int startFromResultIndex, DateTime entityUpdateTime, string priorityCompanyName)
        {
            this.dataTransferTypeFullName = dataTransferTypeFullName;
            this.startFromResultIndex = startFromResultIndex;
            this.entityUpdateTime = entityUpdateTime;
            this.priorityCompanyName = priorityCompanyName;
        }

        public DTOSpecificCacheKey(string fullCacheKey)
        {
            // No field may contain an underscore, or Split shifts the parts; fewer than five parts
            // throws IndexOutOfRangeException, and parts past the fifth are ignored.
            var cacheKeyParts = fullCacheKey.Split('_');
            dataTransferTypeFullName = cacheKeyParts[0];
            // int.Parse throws FormatException on a non-number; a negative index, written by
            // ToString as "-5", parses back.
            startFromResultIndex = int.Parse(cacheKeyParts[1]);
            // The date and time parts are rejoined with "_" to fit the format: parts "A", "20", a
            // dd/MM/yyyy date, an HH:mm time and "B" give type A, index 20, that minute and
            // company B. Seconds are lost, so a key built from a time with nonzero seconds does
            // not equal its parsed copy.
            entityUpdateTime = DateTime.ParseExact(
                string.Format("{0}_{1}", cacheKeyParts[2], cacheKeyParts[3]), "dd/MM/yyyy_HH:mm",
                CultureInfo.InvariantCulture);
            priorityCompanyName = cacheKeyParts[4];
        }

        #endregion
        #region Public Methods

        public override string ToString()
        {
            return string.Format("{0}_{1}_{2}_{3}_{4}",
                                 dataTransferTypeFullName,
                                 startFromResultIndex,
                                 entityUpdateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                                 entityUpdateTime.ToString("HH:mm", CultureInfo.InvariantCulture),
                                 priorityCompanyName);                
        }

        #endregion

        #region Equals
        public bool Equals(DTOSpecificCacheKey other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.dataTransferTypeFullName, dataTransferTypeFullName) && other.startFromResultIndex == startFromResultIndex &&
                   other.entityUpdateTime.Equals(entityUpdateTime) && Equals(other.priorityCompanyName, priorityCompanyName);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (DTOSpecificCacheKey)) return false;
            return Equals((DTOSpecificCacheKey)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = (this.dataTransferTypeFullName != null ? this.dataTransferTypeFullName.GetHashCode() : 0);
                // The int index is mixed in directly, without a hash call of its own.
                result = (result * 397) ^ this.startFromResultIndex;
                result = (result * 397) ^ this.entityUpdateTime.GetHashCode();
                result = (result * 397) ^ (this.priorityCompanyName != null ? this.priorityCompanyName.GetHashCode() : 0);
                return result;
            }
        }

        #endregion

        public DTOIndexCacheKey ToIndexKey()
        {
            // Keeps type, time and company and drops the index.
            return new DTOIndexCacheKey(this);
        }
    }
}
