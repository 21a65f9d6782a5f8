/*
 * Holds two page URLs and a loader delay in seconds as a data contract, with no defaults set.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericAppStudioView
    {
        [DataMember]
        public string FakeHomeActivityURL { get; set; }

        [DataMember]
        public string FakeLoaderActivityURL { get; set; }

        [DataMember]
        public int DelayLoaderTimeSeconds { get; set; }
    }
}
