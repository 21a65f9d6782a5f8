/*
 * Holds one per-item result of a send response. ToString prints its three fields, and null values
 * print as empty text.
 */
namespace BrideRia.Models.Notification
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GcmResponseResults
    {
        [DataMember]
        public string Message_id { get; set; }

        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public string Registration_id { get; set; }

        public override string ToString()
        {
            return string.Format("Message_id:{0}, Error:{1}, Registration_id:{2}", Message_id, Error, Registration_id);
        }
    }
}
