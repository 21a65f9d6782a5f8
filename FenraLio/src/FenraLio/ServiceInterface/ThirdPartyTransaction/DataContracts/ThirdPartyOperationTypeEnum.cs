using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ThirdPartyTransaction.DataContracts
{
    /// <summary>
    /// <see cref="ThirdPartyOperationTypeEnum"/>
    /// </summary>
    [DataContract]
    public enum ThirdPartyOperationTypeEnum
    {
        /// <summary>
        ///  <see cref="ThirdPartyOperationTypeEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        ///  <see cref="ThirdPartyOperationTypeEnum.Debit" />
        /// </summary>
        [EnumMember]
        Debit = 1,
        /// <summary>
        /// <see cref="ThirdPartyOperationTypeEnum.Cancel" />
        /// </summary>
        [EnumMember]
        Cancel = 2,
        /// <summary>
        /// <see cref="ThirdPartyOperationTypeEnum.Credit" />
        /// </summary>
        [EnumMember]
        Credit = 3
    }
}
