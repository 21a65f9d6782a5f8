/*
 * WCF service contract for CrossPay cards: balance and card-data queries, money and allocation
 * charges and loads, cancellation, and the assignment and lookup of virtual cards. Every operation
 * returns a CrossPayResponseErrorCodeEnum as its status and hands its results back through out
 * parameters, which WCF carries in the reply message. Charge, load and assign operations return a
 * thirdPartyTransactionId, and the two cancel operations take a thirdPartyTransactionId as their
 * input. Allocation requests travel as CrossPayCardComponentAllocations lists, and allocation
 * results come back as CrossPayCardTransactionAllocationsUsage lists.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CrossPayServiceContracts
{
   /// <summary>
   /// Registers the error-code enum as a known type for every operation. WCF derives message
   /// element names and their order from the parameters, so renaming or reordering parameters here
   /// changes the contract that clients are bound to.
   /// </summary>
   [ServiceKnownType(typeof(CrossPayResponseErrorCodeEnum))]
    public interface ICrossPayContract : IContract
    {
        /// <summary>
        /// prePaidClubId comes back as a string here, while CrossPayCardData carries PrePaidClubId
        /// as an int.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetMoneyBalance(string cardNumber, string serialNumber, out decimal moneyBalance, out System.DateTime expirationDate, out string prePaidClubId);

        [OperationContract]
        CrossPayResponseErrorCodeEnum GetCardMoneyBalanceWithVirtualCards(string cardNumber, string serialNumber,
                                                    out decimal moneyBalance, out System.DateTime expirationDate,
                                                    out string prePaidClubId, out int authenticationServiceType,
                                                    out string identityNumber,
                                                    out string brideRiaPhone, out string brideRiaCode);

        /// <summary>
        /// companyId is an input placed between out parameters, so a caller passing arguments in
        /// order must put it after identityNumber and before the two enum outs. Both moneyBalance
        /// and componentsBalance are returned.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetBalanceForExecutionTypePayment(string cardNumber, string serialNumber, string posTransactionReference,
                                                out decimal moneyBalance, out List<CrossPayCardComponentAllocations> componentsBalance, out System.DateTime expirationDate,
                                                out string prePaidClubId, out CrossPayCardTypeEnum crossPayCardType, out string posCustomerNumber,
                                                out string customerFullName, out string mobilePhone, out string identityNumber, string companyId, 
                                                out CrossPayCardAllocationsTransactionUsageEnum crossPayCardAllocationsTransactionUsage, out CrossPayCardExecutionTypeEnum crossPayCardExecutionType,
                                                out string brideRiaPhone, out string brideRiaCode, out int authenticationServiceType, out int batchNumber);

        /// <summary>
        /// Same shape as GetBalanceForExecutionTypePayment but without the money balance, the
        /// BrideRia outputs and the authentication type; companyId again sits among the outs.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetAllocationsBalance(string cardNumber, string serialNumber, string posTransactionReference,
                                                out List<CrossPayCardComponentAllocations> componentsBalance, out System.DateTime expirationDate,
                                                out string prePaidClubId, out CrossPayCardTypeEnum crossPayCardType, out string posCustomerNumber,
                                                out string customerFullName, out string mobilePhone, out string identityNumber, string companyId,
                                                out CrossPayCardAllocationsTransactionUsageEnum crossPayCardAllocationsTransactionUsage, out CrossPayCardExecutionTypeEnum crossPayCardExecutionType, out int batchNumber);


        /// <summary>
        /// actualChargedSum and actualBalanceAfter come back separately from the requested
        /// moneyToCharge; prePaidClubId and companyId are inputs.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum ChargeMoney(string cardNumber, string serialNumber, string posTempTransactionNumber, string posFinalTransactionNumber,
            string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId, 
            decimal moneyToCharge, string prePaidClubId, out decimal actualChargedSum, out decimal actualBalanceAfter, out int thirdPartyTransactionId, string companyId);

        /// <summary>
        /// Allocation counterpart of ChargeMoney: the request is a list of component lines rather
        /// than one sum, and the outcome comes back as usage lines with before and after balances
        /// instead of actual sums.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum ChargeAllocations(string cardNumber, string serialNumber, string posTempTransactionNumber, string posFinalTransactionNumber,
            string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId, 
            List<CrossPayCardComponentAllocations> allocationsToCharge, string prePaidClubId, out int thirdPartyTransactionId, string companyId, 
            out List<CrossPayCardTransactionAllocationsUsage> crossPayCardTransactionAllocationsUsages);

        [OperationContract]
        CrossPayResponseErrorCodeEnum LoadMoney(string cardNumber, string serialNumber, string posTempTransactionNumber, string posFinalTransactionNumber,
            string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId,
            decimal moneyToLoad, string prePaidClubId, out decimal actualLoadedSum, out decimal actualBalanceAfter, out int thirdPartyTransactionId, string companyId);

        /// <summary>
        /// Same parameters as LoadMoney with authenticationServiceType, brideRiaPhone and
        /// brideRiaCode appended at the end, so the leading arguments line up with LoadMoney.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum LoadMoneyWithVirtualCards(string cardNumber, string serialNumber, string posTempTransactionNumber, string posFinalTransactionNumber,
                string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId,
                decimal moneyToLoad, string prePaidClubId, out decimal actualLoadedSum, out decimal actualBalanceAfter, out int thirdPartyTransactionId, string companyId,
                int authenticationServiceType,
                string brideRiaPhone, string brideRiaCode);

        /// <summary>
        /// Unlike the charge and load operations, this takes no employeeNumber, organizationId or
        /// companyId, and it returns only the status and a thirdPartyTransactionId.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum AssignVirtualCardToCustomer(string cardNumber, string serialNumber,
            string branchCode, string pointOfSaleCode, string brideRiaPhone, string brideRiaCode, int authenticationServiceType, out int thirdPartyTransactionId);

        /// <summary>
        /// Takes two BrideRia code and phone pairs, the card owner's first and the assigned
        /// customer's second; swapping them in a call swaps the roles.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum ReAssignVirtualCardToCustomer(string cardNumber, string serialNumber,
          string branchCode, string pointOfSaleCode, string cardOwnerCustomerBrideRiaCode, string cardOwnerBrideRiaPhone,
          string cardAssignedCustomerBrideRiaCode, string cardAssignedBrideRiaPhone,
          int authenticationServiceType, out int thirdPartyTransactionId);

        /// <summary>
        /// Allocation counterpart of LoadMoney; the result comes back as the same usage-line type
        /// that ChargeAllocations returns.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum LoadAllocations(string cardNumber, string serialNumber, string posTempTransactionNumber, string posFinalTransactionNumber,
           string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId,
           List<CrossPayCardComponentAllocations> componentsAlloactionsToLoad, string prePaidClubId, out int thirdPartyTransactionId, string companyId,
            out List<CrossPayCardTransactionAllocationsUsage> crossPayCardTransactionAllocationsUsages);

        /// <summary>
        /// Identifies the transaction by thirdPartyTransactionId alone, with no card number. A
        /// separate cancelingThirdPartyTransactionId comes back for the cancellation itself, along
        /// with the canceled sum and the resulting balance.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum CancelTransaction(int thirdPartyTransactionId, long employeeNumber,
                        out int cancelingThirdPartyTransactionId, out decimal canceledMoneySum, out decimal actualBalanceAfter, string companyId);

        /// <summary>
        /// Same inputs as CancelTransaction, but the effect comes back as usage lines instead of a
        /// money sum and balance.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum CancelAllocationsTransaction(int thirdPartyTransactionId, long employeeNumber,
                       out int cancelingThirdPartyTransactionId,string companyId,
                       out List<CrossPayCardTransactionAllocationsUsage> crossPayCardTransactionAllocationsUsages);

        /// <summary>
        /// This operation looks up cards by phone number, while GetBrideRiaUserCards uses a
        /// crossSaleCode; both return full card records.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetOptionalBrideRiaUserCards(string brideRiaPhoneNumber, 
            out List<CrossPayCardData> crossPayCardsData);

        [OperationContract]
        CrossPayResponseErrorCodeEnum GetBrideRiaUserCards(string crossSaleCode,
          out List<CrossPayCardData> crossPayCardsData);

        /// <summary>
        /// cardType is a plain int, not CrossPayCardTypeEnum, so the contract does not restrict it
        /// to that enum's values.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetVirtualCrossPayCardForAssigmentInPOS(
            string branchCode, string pointOfSaleCode, int cardType,                                                     
            out CrossPayCardData crossPayCardData);

        /// <summary>
        /// Takes no posTransactionReference and returns a subset of the outputs of
        /// GetBalanceForExecutionTypePayment, without the BrideRia details, authentication type or
        /// batch number; companyId is again an input among the outs.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum GetCrossPayCardData(string cardNumber, string serialNumber,
              out decimal moneyBalance, out List<CrossPayCardComponentAllocations> componentsBalance,
              out System.DateTime expirationDate,
              out string prePaidClubId, out CrossPayCardTypeEnum crossPayCardType, out string posCustomerNumber,
              out string customerFullName, out string mobilePhone, out string identityNumber,
              string companyId
              , out CrossPayCardAllocationsTransactionUsageEnum crossPayCardAllocationsTransactionUsage,
              out CrossPayCardExecutionTypeEnum crossPayCardExecutionType);

        [OperationContract]
        CrossPayResponseErrorCodeEnum UpdateBrideRiaUserVirtualCrossPayCard(string brideRiaCode,                 string brideRiaPhone
            );

        /// <summary>
        /// This operation and GetOptionalCrossSaleVirtualCards take the same five identifying
        /// inputs; this one returns card records and the other returns only a count.
        /// </summary>
        [OperationContract]
    CrossPayResponseErrorCodeEnum GetUpdatedCrossSaleVirtualCards(int authenticationServiceType,
        string brideRiaCode, string brideRiaPhone, string email, string identityNumber, 
        out List<CrossPayCardData> crossPayCardsData);

        [OperationContract]
        CrossPayResponseErrorCodeEnum GetOptionalCrossSaleVirtualCards(int authenticationServiceType,
            string brideRiaCode, string brideRiaPhone, string email, string identityNumber, 
            out int optionalCrossSaleCardsCount);

        /// <summary>
        /// Takes no card number or serial number. The card comes back in crossPayCard, together
        /// with the loaded sum, the resulting balance and a thirdPartyTransactionId.
        /// </summary>
        [OperationContract]
        CrossPayResponseErrorCodeEnum AssignCrossPayCardToBrideRiaUser(string posTempTransactionNumber, string posFinalTransactionNumber,
            string posTransactionReference, string branchCode, string pointOfSaleCode, string customerNumber, long employeeNumber, int organizationId,
            decimal moneyToLoad, string companyId, int authenticationServiceType, int cardType,
            string brideRiaPhone, string brideRiaCode,
            out int thirdPartyTransactionId, out decimal actualLoadedSum, out decimal actualBalanceAfter,
            out CrossPayCardData crossPayCard);
    }


}
