/*
 * Data contract enum of actions, implicitly numbered 0 to 3; NoAction, InternalWeb and ExternalWeb
 * alias the member just before them.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public enum ActionTypeEnum
    {
        [EnumMember]
        None,
        NoAction = None,
        [EnumMember]
        InternalWebView,
        InternalWeb = InternalWebView,
        [EnumMember]
        ExternalWebView,
        ExternalWeb = ExternalWebView,
        [EnumMember]
        Navigate,
    }
}
