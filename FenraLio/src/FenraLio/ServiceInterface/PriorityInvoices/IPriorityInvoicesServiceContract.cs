using System.ServiceModel;
using FenraLio.ServiceInterface.PriorityInvoices.MessageContracts;

namespace FenraLio.ServiceInterface.PriorityInvoices
{
    /// <summary>
    /// Both operations read invoices from Priority and report failures through their own error
    /// enums.
    /// </summary>
    public interface IPriorityInvoicesServiceContract : IContract
    {
        /// <summary>
        /// Gets POS customer invoices from Priority
        /// </summary>
        [OperationContract]
        PriorityInvoicesResponse GetPOSCustomerInvoices(PriorityInvoicesRequest priorityInvoicesRequest);

        /// <summary>
        /// Gets specific invoice from Priority
        /// </summary>
        [OperationContract]
        SpecificPriorityInvoiceResponse GetSpecificPriorityInvoice(SpecificPriorityInvoiceRequest specificPriorityInvoiceRequest);
    }
}
