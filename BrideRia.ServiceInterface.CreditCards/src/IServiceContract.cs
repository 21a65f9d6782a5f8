/*
 * Declares the service's operations over the request and response message contracts. Charge,
 * CancelPayment and Credit each have a direct form, an Async form whose response type adds no
 * fields to its base, and a status form that takes a ThirdPartyPaymentDetailId and returns the
 * direct form's response type. The two web-payment initializers share one request type and both
 * return a Url.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.MessageContracts;

namespace BrideRia.ServiceInterface.CreditCards
{
    public interface IServiceContract : IContract
    {
        [OperationContract]
        ChargeResponse Charge(ChargeRequest chargeRequest);

        [OperationContract]
        ChargeAsyncResponse ChargeAsync(ChargeRequest chargeRequest);

        [OperationContract]
        ChargeResponse GetChargeStatus(GetChargeStatusRequest getChargeStatusRequest);

        [OperationContract]
        CancelPaymentResponse CancelPayment(CancelPaymentRequest cancelPaymentRequest);

        [OperationContract]
        CancelPaymentAsyncResponse CancelPaymentAsync(CancelPaymentRequest cancelPaymentRequest);

        [OperationContract]
        CancelPaymentResponse GetCancelPaymentStatus(GetCancelPaymentStatusRequest getCancelPaymentStatusRequest);

        [OperationContract]
        CreditResponse Credit(CreditRequest creditRequest);

        [OperationContract]
        CreditAsyncResponse CreditAsync(CreditRequest creditRequest);

        [OperationContract]
        CreditResponse GetCreditStatus(GetCreditStatusRequest getCreditStatusRequest);

        [OperationContract]
        InitializeWebPaymentResponse InitializeChargeWebPayment(InitializeWebPaymentRequest initializeChargeWebPaymentRequest);

        [OperationContract]
        InitializeWebPaymentResponse InitializeConvertToTokenWebPayment(InitializeWebPaymentRequest initializeConvertToTokenWebPaymentRequest);

        /// <summary>
        /// Takes GetChargeStatusRequest's ThirdPartyPaymentDetailId plus a RedirectUrl and answers
        /// with the same ChargeResponse as Charge.
        /// </summary>
        [OperationContract]
        ChargeResponse ValidateWebPayment(ValidateWebPaymentRequest validateWebPaymentRequest);
    }
}
