/*
 * Response message for loading a customer asset; it adds no members, so callers read only what
 * BaseApiResponse defines.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomerAssets.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomerAssets.MessageContracts
{
    [DataContract]
    public class POSCustomerAssetsLoadResponse : BaseApiResponse
    {
        public POSCustomerAssetsLoadResponse()
        {
        }
    }
}
