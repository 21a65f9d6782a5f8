using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ThirdPartyTransaction.DataContracts
{
    /// <summary>
    /// <see cref="ThirdPartyOperationStateEnum"/>
    /// </summary>
    [DataContract]
    public enum ThirdPartyOperationStateEnum
    {
        /// <summary>
        ///  <see cref="ThirdPartyOperationStateEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        ///  <see cref="ThirdPartyOperationStateEnum.Opened" />
        /// </summary>
        [EnumMember]
        Opened = 1,
        /// <summary>
        /// <see cref="ThirdPartyOperationStateEnum.Closed" />
        /// </summary>
        [EnumMember]
        Closed = 2
    }
}
