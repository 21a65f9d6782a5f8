/*
 * Serializable item usage record with a code, a description and a last-modified date.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ItemUsage.DataContracts
{
    [DataContract]
    public class ItemUsage
    {
        public ItemUsage()
        {
        }
        
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Int view of LastModifiedDate through PrioriPOSDateTime, and setting it replaces the
        /// date. It and ItemUsageId lack DataMember, so DataContractSerializer leaves them out of
        /// messages.
        /// </summary>
        public int InternalLastModifiedDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(LastModifiedDate);
            }
            set
            {
                LastModifiedDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        public int ItemUsageId {get; set;}
    }
}
