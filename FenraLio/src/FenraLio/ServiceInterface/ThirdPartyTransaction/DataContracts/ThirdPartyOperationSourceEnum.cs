using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ThirdPartyTransaction.DataContracts
{
    /// <summary>
    /// <see cref="ThirdPartyOperationSourceEnum"/>
    /// </summary>
    [DataContract]
    public enum ThirdPartyOperationSourceEnum
    {
        /// <summary>
        ///  <see cref="ThirdPartyOperationSourceEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        ///  <see cref="ThirdPartyOperationSourceEnum.BrideRiaCredit" />
        /// </summary>
        [EnumMember]
        BrideRiaCredit = 9,
        /// <summary>
        /// <see cref="ThirdPartyOperationSourceEnum.ComoPoints" />
        /// </summary>
        [EnumMember]
        ComoPoints = 11,
        /// <summary>
        /// <see cref="ThirdPartyOperationSourceEnum.ComoAssets" />
        /// </summary>
        [EnumMember]
        ComoAssets = 12,
        /// <summary>
        /// <see cref="ThirdPartyOperationSourceEnum.FRSOrders" />
        /// </summary>
        [EnumMember]
        FRSOrders = 13,
    }
}
