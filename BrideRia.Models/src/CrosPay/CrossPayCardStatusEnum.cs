/*
 * Data contract enum of card statuses: Unassigned as 0 and default, Active, Locked.
 */
using System.Runtime.Serialization;
namespace BrideRia.Models.CrosPay
{
    [DataContract]
    public enum CrossPayCardStatusEnum
    {
        [EnumMember]
        Unassigned = 0,
        [EnumMember]
        Active = 1,
        [EnumMember]
        Locked = 2,
    }
}
