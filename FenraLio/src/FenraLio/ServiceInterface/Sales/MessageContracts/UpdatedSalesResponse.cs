namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    /// <summary>
    /// UpdatedSalesResponse
    /// </summary>
    public class UpdatedSalesResponse : BaseApiResponse
    {
    }
}
