/*
 * Identifies a group of cached results by type name, update time and company. It drops the result
 * index of a DTOSpecificCacheKey, so every page of one query maps to the same key. Value equality
 * and a matching hash code let it serve as a dictionary key.
 */
using System;
using System.Globalization;

namespace Cache
{
    public class DTOIndexCacheKey
    {
        #region Properties
        
        public string DataTransferTypeFullName
        {
            get { return dataTransferTypeFullName; }
        }

        public DateTime EntityUpdateTime
        {
            get { return entityUpdateTime; }
        }

        public string PriorityCompanyName
        {
            get { return priorityCompanyName; }
        }
        
        #endregion

        #region Private Fields

        private string dataTransferTypeFullName;
        private DateTime entityUpdateTime;
        private string priorityCompanyName;

        #endregion
        #region Constructor

        /// <summary>
        /// A null argument throws NullReferenceException; the three fields are copied as they are.
        /// </summary>
        public DTOIndexCacheKey(DTOSpecificCacheKey fullCacheKey)
        {
            dataTransferTypeFullName = fullCacheKey.DataTransferTypeFullName;
            entityUpdateTime = fullCacheKey.EntityUpdateTime;
            priorityCompanyName = fullCacheKey.PriorityCompanyName;
        }
        #endregion

        #region Public Methods

        public override string ToString()
        {
            // Formats only to the minute, while Equals compares the full DateTime: keys for
            // 10:15:05 and 10:15:30 print the same text but are not equal.
            return string.Format("{0}_{1}_{2}_{3}",
                                 dataTransferTypeFullName,
                                 entityUpdateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                                 entityUpdateTime.ToString("HH:mm", CultureInfo.InvariantCulture),
                                 priorityCompanyName);                
        }

        #endregion

        #region Equals
        public bool Equals(DTOIndexCacheKey other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.dataTransferTypeFullName, dataTransferTypeFullName) &&
                   other.entityUpdateTime.Equals(entityUpdateTime) && Equals(other.priorityCompanyName, priorityCompanyName);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type, so an instance of a derived class never equals this one.
            if (obj.GetType() != typeof (DTOIndexCacheKey)) return false;
            return Equals((DTOIndexCacheKey)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = (this.dataTransferTypeFullName != null ? this.dataTransferTypeFullName.GetHashCode() : 0);
                // unchecked lets the multiply by 397 wrap on overflow instead of throwing, and
                // null strings contribute 0.
                result = (result * 397) ^ this.entityUpdateTime.GetHashCode();
                result = (result * 397) ^ (this.priorityCompanyName != null ? this.priorityCompanyName.GetHashCode() : 0);
                return result;
            }
        }

        #endregion
    }
}
