/*
 * Request message that carries one POSCustomerAsset and an integer action source on top of what
 * BaseApiRequest holds.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomerAssets.DataContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.POSCustomerAssets.MessageContracts
{
    [DataContract]
    public class POSCustomerAssetsLoadRequest : BaseApiRequest
    {
        [DataMember] public POSCustomerAsset POSCustomerAsset { get; set; }
        [DataMember] public int ActionSource { get; set; }

        public POSCustomerAssetsLoadRequest()
        {
        }


        /// <summary>
        /// Hands the POS identifier and compression flag to the base request; the asset and action
        /// source stay unset until assigned.
        /// </summary>
        public POSCustomerAssetsLoadRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult) : base(uniquePosIdentifier, compressResult)
        {

        }
    }
}
