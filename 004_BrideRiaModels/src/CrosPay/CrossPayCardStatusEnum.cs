using System.Runtime.Serialization;
namespace BrideRia.Models.CrosPay
{
    /// <summary>
    /// Unassigned is 0, so an unset status reads as Unassigned.
    /// </summary>
    [DataContract]
    public enum CrossPayCardStatusEnum
    {
        [DataMember]
        Unassigned = 0,
        [DataMember]
        Active = 1,
        [DataMember]
        Locked = 2,
    }
}
