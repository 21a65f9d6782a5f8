/*
 * Holds a send response as string counts plus a list of per-item results. ToString formats all of
 * it into one line, using GcmResponseResults.ToString for each item.
 */
namespace BrideRia.Models.Notification
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GcmRespons
    {
        [DataMember]
        public string Multicast_id { get; set; }

        [DataMember]
        public string Success { get; set; }

        [DataMember]
        public string Failure { get; set; }

        [DataMember]
        public string Canonical_ids { get; set; }

        [DataMember]
        public List<GcmResponseResults> Results { get; set; }

        public GcmRespons()
        {
            Results = new List<GcmResponseResults>();    
        }

        public override string ToString()
        {
            var results = string.Empty;

            // Each result is wrapped as " [..] ", so two results give " [Message_id:a, ...]
            // [Message_id:b, ...] ", and no results leave that part empty. Results must be
            // non-null, which the constructor ensures.
            foreach (var r in Results)
            {
               results += string.Format(" [{0}] ", r); 
            }

            return string.Format(
                "Multicast_id:{0}, Success:{1}, Failure:{2}, Canonical_ids:{3},Results:{4}", 
                Multicast_id, 
                Success, 
                Failure, 
                Canonical_ids, 
                results);
        }
    }
}
