using BrideRia.Models.POSCustomers;
using FenraLio.ServiceInterface;
using Jalnerio.Core.Models.Localizations.Tables;
using System.Runtime.Serialization;

namespace BrideRia.Models.Clubs
{
    /// <summary>
    /// Explicit values keep the numbers fixed. Purchase, being 0, is the default.
    /// </summary>
    [DataContract]
    public enum ClubMemberShipTransactionTypeEnum
    {
        [DataMember]
        Purchase = 0,
        [DataMember]
        Renew = 1,
        [DataMember]
        ExtendValidity = 2,
    }
}
