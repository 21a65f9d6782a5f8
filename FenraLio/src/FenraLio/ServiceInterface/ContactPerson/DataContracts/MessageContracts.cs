/*
 * Error codes for contact person operations: None (0) and MissingEMail (1), both serialized by
 * name.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.ContactPerson.DataContracts
{
    [DataContract]
    public enum
        ContactPersonErrorCodesEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        MissingEMail
    }
}
