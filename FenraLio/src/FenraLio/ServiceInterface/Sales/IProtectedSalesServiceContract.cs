/*
 * Declares two parameterless operations that return lists of mobile sales, one of them grouped per
 * club.
 */
using System.Collections.Generic;
using FenraLio.ServiceInterface.Sales.DataContracts;
using System.ServiceModel;

namespace FenraLio.ServiceInterface.Sales
{
    public interface IProtectedSalesServiceContract
    {
        [OperationContract]
        IList<SaleClubDTO> GetMobileSalesForClubs();
        [OperationContract]
        IList<SaleDTO> GetMobileSales();
    }
}
