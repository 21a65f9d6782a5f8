/*
 * Data contract enum of POS customer match outcomes: Unknown 0, Match, NoMatch, MultipleMatches 3.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.POSCustomers
{
    [DataContract]
    public enum MobilePosCustomerMatchResultEnum
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Match = 1,
        [EnumMember]
        NoMatch = 2,
        [EnumMember]
        MultipleMatches = 3
    }
}
