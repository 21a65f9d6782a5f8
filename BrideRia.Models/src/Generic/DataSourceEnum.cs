/*
 * Data contract enum of data sources, 0 and 1; Json aliases BrideRiaServer.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum DataSourceEnum
    {
        [EnumMember]
        ApplicationConfiguration,
        [EnumMember]
        BrideRiaServer,
        Json = BrideRiaServer
    }
}
