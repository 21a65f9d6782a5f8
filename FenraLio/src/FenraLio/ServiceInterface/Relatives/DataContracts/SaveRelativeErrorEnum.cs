/*
 * Lists the results a save of relatives can report. None is 0 and each later member is one higher
 * in declaration order, so InvalidGender is 8. DataContract and EnumMember let the
 * DataContractSerializer send members by name.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Relatives.DataContracts
{
    [DataContract]
    public enum SaveRelativeErrorEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        HasFailedRelative,
        [EnumMember]
        InvalidPosCustomerNumber,
        [EnumMember]
        NoRelativesToSave,
        [EnumMember]
        InvalidIdNumber,
        [EnumMember]
        EmptyRelativeName,
        [EnumMember]
        InvalidRelativeType,
        [EnumMember]
        CanNotDeleteIdNumber,
        /// <summary>
        /// InvalidGender is the last of nine members. Appending new codes after it keeps the
        /// numbers of existing members unchanged.
        /// </summary>
        [EnumMember]
        InvalidGender
    }
}
