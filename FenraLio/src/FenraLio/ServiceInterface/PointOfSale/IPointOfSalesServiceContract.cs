/*
 * Declares one WCF operation that returns point-of-sale data for a general BaseApiRequest rather
 * than a POS-specific request.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PointOfSale.MessageContracts;

namespace FenraLio.ServiceInterface.PointOfSale
{
    public interface IPointOfSalesServiceContract
        : IContract
    {
        [OperationContract]
        PointOfSalesResponse GetPointOfSales(BaseApiRequest pointOfSalesRequest);
    }
}
