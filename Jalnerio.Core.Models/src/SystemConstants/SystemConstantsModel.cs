/*
 * Serializable named system constant with integer and text values and an integer default; the
 * integer members are virtual, so subclasses may override them.
 */
using System.Runtime.Serialization;

namespace Jalnerio.Core.Models.SystemConstants
{
    [DataContract]
	public class SystemConstantsModel
	{
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public virtual int Value { get; set; }

        [DataMember]
        public string TextValue { get; set; }

        [DataMember]
        public virtual int DefaultValue { get; set; }
    }
}
