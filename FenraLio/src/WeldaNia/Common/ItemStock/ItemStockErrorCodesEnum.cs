using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemStock
{
    /// <summary>
    /// <see cref="ItemStockErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum ItemStockErrorCodesEnum
    {
        /// <summary>
        /// <see cref="ItemStockErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// <see cref="ItemStockErrorCodesEnum.ItemNotFound" />
        /// </summary>
        [EnumMember]
        ItemNotFound = 1,
        /// <summary>
        /// <see cref="ItemStockErrorCodesEnum.ItemNotParticipatingInWeb" />
        /// </summary>
        [EnumMember]
        ItemNotParticipatingInWeb = 2
    }
}
