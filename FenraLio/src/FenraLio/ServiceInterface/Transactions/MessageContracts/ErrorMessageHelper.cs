/*
 * Turns numeric error codes from the order registration results into readable English text. One
 * shared table maps enum member names from several error-code enums to display strings. GetMessage
 * looks up a name and falls back to the name itself. The two GetErrorMessage overloads choose an
 * enum by the sign of the top-level code and look up its text. For a few transaction codes they
 * then call TransactionSubErrorMessage, which appends a second message taken from one of the
 * result's detail fields. It may also append a line number or a coupon code.
 */
using System;
using System.Collections.Generic;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    /// <summary>
    /// Holds only static state and static methods, so every caller shares the one message table
    /// built when the type is first initialized.
    /// </summary>
    public static class ErrorMessageHelper
    {

        /// <summary>
        /// Keys are enum member names from ToString, not numeric values, so entries from different
        /// enums sit side by side in one dictionary. The collection initializer calls Add for each
        /// entry. If two enums ever share a member name, type initialization throws, and every
        /// later use of this class fails with a TypeInitializationException. The field is public,
        /// static and not readonly, so any change made to it elsewhere alters the text every later
        /// lookup returns.
        /// </summary>
        public static Dictionary<String, String> ErrorsMessage = new Dictionary<string, string>
        {
            //general error codes
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.Success.ToString(),"Success"},          
            
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingItemUsageOrderItem.ToString(),"Missing ItemUsage Order Item"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingOrInvalidPOSCustomerNumber.ToString(),"Missing Or Invalid POSCustomerNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.InvalidClubCode.ToString(),"Invalid ClubCode"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.InvalidFirstSaleCode.ToString(),"Invalid FirstSaleCode"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.InvalidSecondSaleCode.ToString(),"Invalid SecondSaleCode"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.FailedCreatingPOSCustomerDetails.ToString(),"Failed Creating POSCustomerDetails"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingOrInvalidCurrencyCodeInCashPayment.ToString(),"Missing Or Invalid CurrencyCode In Cash Payment"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.FailedCreatingTransactionItem.ToString(),"Failed Creating Transaction Item"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionAlreadyExistsByFinalTransactionNumber.ToString(),"Transaction Already Exists By FinalTransactionNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.FailedCreatingCreditCardPayment.ToString(),"Failed Creating CreditCardPayment"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.FailedCreatingShipment.ToString(),"Failed Creating Shipment"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionAlreadyExistsByExternalOrderNumber.ToString(),"Transaction Already Exists By ExternalOrderNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ExternalOrderNumberLengthInvalid.ToString(),"ExternalOrderNumber Length Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ExternalOrderNumberIsMissing.ToString(),"ExternalOrderNumber Is Missing"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.RegisteredTransactionMismatchingItems.ToString(),"Registered Transaction Mismatching Items"}, {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TemporaryTransactionNumberAlreadyAssigned.ToString(),"TemporaryTransactionNumber Already Assigned"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.NoRegisteredTemporaryTransactionNumber.ToString(),"No Registered TemporaryTransactionNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingTemporaryTransactionNumber.ToString(),"Missing TemporaryTransactionNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.UnknownTransactionNumber.ToString(),"Unknown TransactionNumber"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingTransactionDetails.ToString(),"Missing Transaction Details"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MismatchingTransactionDetailsFromLastSaleCalculations.ToString(),"Mismatching Transaction Details From Last Sale Calculations"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.OnlyOneClubPurchaseOrExtendItemAllowed.ToString(),"Only One Club Purchase O rExtend Item Allowed"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.FailedCreatingCoupon.ToString(),"Failed Creating Coupon"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.AdditionalExternalOrderNumberLengthInvalid.ToString(),"Additional ExternalOrderNumber Length Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.SupplyBranchMissingOrInvalid.ToString(),"SupplyBranch Missing Or Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.AlternatePickupAddressCodeLengthInvalid.ToString(),"AlternatePickupAddressCode Length Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.AlternatePickupAddressMissingOrInvalid.ToString(),"AlternatePickupAddress Missing Or Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingItemUsage.ToString(),"Missing ItemUsage"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.POSCustomerConflictDefaultPOSCustomer.ToString(),"POSCustomer Conflict DefaultPOSCustomer"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingMobilePriceList.ToString(),"Missing Mobile Price List"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingFinancialCustomer.ToString(),"Missing Financial Customer"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingItemPrice.ToString(),"Missing Item Price"},            
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingTransactionCreatedDate.ToString(),"Missing Transaction Created Date"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.CaptureCrossPayResourceValidationFailed.ToString(),"Capture CrossPay Resource Validation Failed"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.CaptureCrossPayResourceChargeFailed.ToString(),"Capture CrossPay Resource Charge Failed"},            
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ReleaseCrossPayResourceChargeFailed.ToString(),"Release CrossPay Resource Charge Failed"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionNotBalanced.ToString(),"Transaction Not Balanced"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ErrorOnThirdPartyGiftCardOperation.ToString(),"Error On ThirdParty GiftCard Operation"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingChainCode.ToString(),"Missing Chain Code"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MissingPayments.ToString(),"Missing Payments"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ErrorOnRollBackLoadGiftCard.ToString(),"Error On RollBack Load GiftCard"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ErrorOnDistributeUsePoints.ToString(),"Error On Distribute Use Points"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ErrorOnUsePointsOnline.ToString(),"Error On Use Points Online"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ErrorOnCancelUsePointsOnline.ToString(),"Error On Cancel Use Points Online"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.PointsPerItemInValid.ToString(),"PointsPerItem InValid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ExternalOrderNumberToCancelNotFound.ToString(),"ExternalOrderNumber To Cancel Not Found"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MultipleTransactionsWithExternalOrderNumberToCancelFound.ToString(),"Multiple Transactions With ExternalOrderNumber To Cancel Found"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.CancelExternalOrderNumberNotAllowedInCurrentAPIMode.ToString(),"Cancel ExternalOrderNumber Not Allowed In Current API Mode"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionToCancelHasDifferentBranch.ToString(),"Transaction To Cancel Has Different Branch"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionToCancelHasDifferentPosCustomer.ToString(),"Transaction To Cancel Has Different Pos Customer"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.RegisterCanceledTransactionFailed.ToString(),"Register Canceled Transaction Failed"},            
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.TransactionIsRegisteredAsCancelledOrCancelling.ToString(),"Transaction Is Registered As Cancelled Or Cancelling"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.POSCustomerDetailNotAllowedInGeneralPOSCustomerTransaction.ToString(),"POSCustomer Detail Not Allowed In General POSCustomer Transaction"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.GeneralPOSCustomerNotAllowedInCurrentTransaction.ToString(),"General POSCustomer Not Allowed In Current Transaction"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.CurrencyCodeUnKnown.ToString(),"CurrencyCode UnKnown"},            
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ExchangeRateInvalid.ToString(),"ExchangeRate Invalid"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MismatchingTransactionProcessType.ToString(),"Mismatching transaction process type"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.MismatchingItemUsageOrder.ToString(),"Mismatching ItemUsageOrder item"},
            {WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum.ActionNotAllowedTransactionHasAppliedBenefits.ToString(),"Action not allowed transaction has applied benefits"},
          
            //create or update posCustomer error codes
            {CreateOrUpdatePOSCustomerErrorCodesEnum.None.ToString(),"None"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingRequiredFields.ToString(),"Missing Required Fields"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerProperty.ToString(),"Missing POSCustomer Property"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerFavoriteBranch.ToString(),"Missing POSCustomer FavoriteBranch"},            
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerDefaultClub.ToString(),"Missing POSCustomer DefaultClub"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingClubMembershipClub.ToString(),"Missing ClubMembership Club"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.CityLengthInvalid.ToString(),"City Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.AddressLengthInvalid.ToString(),"Address Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.ZipCodeLengthInvalid.ToString(),"ZipCode Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.HouseNumberLengthInvalid.ToString(),"HouseNumber Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.ApartmentNumberLengthInvalid.ToString(),"ApartmentNumber Length Invalid"},            
            {CreateOrUpdatePOSCustomerErrorCodesEnum.FirstNameLengthInvalid.ToString(),"FirstName Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.LastNameLengthInvalid.ToString(),"LastName Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.PhoneNumberLengthInvalid.ToString(),"PhoneNumber Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MobileNumberLengthInvalid.ToString(),"MobileNumber Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.BirthIDLengthInvalid.ToString(),"BirthID Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.GenderLengthInvalid.ToString(),"Gender Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MailLengthInvalid.ToString(),"Mail Length Invalid"},            
            {CreateOrUpdatePOSCustomerErrorCodesEnum.RepresentativeCustomerNumberLengthInvalid.ToString(),"RepresentativeCustomerNumber Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.Address2LengthInvalid.ToString(),"Address2 Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.Address3LengthInvalid.ToString(),"Address3 Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.DuplicatePOSCustomerIDNumber.ToString(),"Duplicate POSCustomer IDNumber"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.CanNotIncludeMembershipDetail.ToString(),"Can Not Include Membership Detail"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerProperty2.ToString(),"Missing POSCustomer Property2"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerProperty3.ToString(),"Missing POSCustomer Property3"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerProperty4.ToString(),"Missing POSCustomer Property4"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.MissingPOSCustomerProperty5.ToString(),"Missing POSCustomer Property5"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.ParentPOSCustomerNumberLengthInvalid.ToString(),"ParentPOSCustomerNumber Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.FreeText1LengthInvalid.ToString(),"FreeText1 Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.FreeText2LengthInvalid.ToString(),"FreeText2 Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.FreeText3LengthInvalid.ToString(),"FreeText3 Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.FailedLoadingPOSCustomerCard.ToString(),"Failed Loading POSCustomerCard"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.CompanyDoesNotSupportDynamicCustomerSettings.ToString(),"Company Does Not Support Dynamic Customer Settings"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.ChannelNameLengthInvalid.ToString(),"ChannelName Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.AttacherNameLengthInvalid.ToString(),"AttacherName Length Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.BirthIDIsInvalid.ToString(),"BirthID Is Invalid"},
            {CreateOrUpdatePOSCustomerErrorCodesEnum.UpdateOfGeneralPosCustomerNotAllowed.ToString(),"Update Of General PosCustomer Not Allowed"},
            
            //transaction item error codes
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemCodeAndBarcodeMissingOrInvalid.ToString(),"ItemCode And Barcode Missing Or Invalid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.InvalidItemQuantity.ToString(),"Invalid Item Quantity"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.MissingOrUnknownClubCode.ToString(),"Missing Or Unknown ClubCode"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.MissingMagneticCardNumber.ToString(),"Missing MagneticCardNumber"}, {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.MagneticCardNumberLengthInvalid.ToString(),"MagneticCardNumber Length Invalid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ExternalOrderLineNumberLengthInvalid.ToString(),"ExternalOrderLineNumber Length Invalid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.NoItemsFoundInOrder.ToString(),"No Items Found In Order"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.NegativeItemPriceNotAllowed.ToString(),"NegativeItemPrice Not Allowed"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.NegativeTotalPriceInPositiveQuanitityLine.ToString(),"Negative Total Price In Positive Quanitity Line"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.NullTransactionItemLine.ToString(),"Null Transaction Item Line"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.VatPercentDifferentFromVatPercentInSystem.ToString(),"Vat Percent Different From Vat Percent In System"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemNotParticipatingInWeb.ToString(),"Item Not Participating In Web"},            
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemDescriptionChangeNotAllowed.ToString(),"Item Description Change Not Allowed"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.AlternateItemDescriptionLengthInvalid.ToString(),"AlternateItemDescription Length Invalid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemCommentCodeNotFoundOrEmpty.ToString(),"ItemCommentCode Not Found Or Empty"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemCommentCodeNotActive.ToString(),"ItemCommentCode Not Active"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemCommentCodeNotAllowCommentText.ToString(),"ItemCommentCode Not Allow Comment Text"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemCommentTextLengthInvalid.ToString(),"ItemCommentText Length Invalid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ClubMembershipOperationNotValid.ToString(),"ClubMembership Operation Not Valid"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.UnKnownPointsType.ToString(),"UnKnown PointsType"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.MissingPointsType.ToString(),"Missing PointsType"},            
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ClubTypeRequiredBeSystem.ToString(),"ClubType Required Be System"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.PositiveItemQuantityNotAllowedInCancel.ToString(),"Positive Item Quantity Not Allowed In Cancel"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.PositivePointsPerItemUsageNotAllowedInCancel.ToString(),"Positive PointsPerItemUsage Not Allowed In Cancel"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ClubMemberNumberExistsAsPOSCustomerNumber.ToString(),"ClubMemberNumber already exists as POSCustomerNumber"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ClubMemberNumberBelongToOtherPOSCustomer.ToString(),"ClubMemberNumber belongs to other POSCustomer"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.POSCustomerWasAlreadyMemberOfSelectedClub.ToString(),"POSCustomer is already a member of the club"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.PosCustomerHasNoClubMembershipToExtend.ToString(),"PosCustomer has no clubMembership in to extend in the club"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.PosCustomerInvalidForClubMembership.ToString(),"PosCustomer invalid for clubMembership"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ClubMemberNumberToExtendNotFound.ToString(),"ClubMemberNumber to extend not found"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemUsageTypeOrderNotAllowedInTransaction.ToString(),"ItemUsageType Order not Allowed in transaction"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.NegativeItemAmountNotAllowedInOrders.ToString(),"Negative item amount not allowed in orders"},
            {WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum.ItemUsageTypeNotAllowed.ToString(),"ItemUsageType not allowed"},
            
            //credit card payment error codes
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingCardNumber.ToString(),"Missing CardNumber"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.InvalidCardIssuerCode.ToString(),"Invalid CardIssuerCode"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.InvalidCardClearingCode.ToString(),"Invalid CardClearingCode"},            
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.InvalidNumberOfPayments.ToString(),"Invalid NumberOfPayments"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingAuthorizationNumber.ToString(),"Missing AuthorizationNumber"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingVoucherNumber.ToString(),"Missing VoucherNumber"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingToken.ToString(),"Missing Token"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.CardNumberLengthInvalid.ToString(),"CardNumber Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.AuthorizationNumberLengthInvalid.ToString(),"AuthorizationNumber Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.VoucherNumberLengthInvalid.ToString(),"VoucherNumber Length Invalid"},            
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.TokenLengthInvalid.ToString(),"Token Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingExpirationDate.ToString(),"Missing ExpirationDate"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.ExpirationDateLengthInvalid.ToString(),"ExpirationDate Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.PaymentTypeNotFound.ToString(),"PaymentType Not Found"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.MissingCreditCardPaymentDetails.ToString(),"Missing CreditCardPayment Details"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.CreditTypeNotDefined.ToString(),"CreditType NotDefined"},            
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.InvalidCreditType.ToString(),"Invalid CreditType"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.NullCreditCardPaymentLine.ToString(),"Null CreditCardPayment Line"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.CreditTypeNotSupported.ToString(),"CreditType Not Supported"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.CustomerPhoneNumberLengthInvalid.ToString(),"CustomerPhoneNumber Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.ThirdPartyTransactionIDLengthInvalid.ToString(),"ThirdPartyTransactionID Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.ThirdPartyTransactionCardSerialNumberLengthInvalid.ToString(),"ThirdPartyTransaction CardSerialNumber Length Invalid"},
            {WeldaNia.Common.Transactions.CreditCardPaymentErrorCodesEnum.ThirdPartyCardIssuerIdLengthInvalid.ToString(),"ThirdParty CardIssuerId Length Invalid"},
            
            //shipment detail error codes
            {WeldaNia.Common.Transactions.ShipmentDetailsErrorCodesEnum.ContactPersonNameLengthInvalid.ToString(),"ContactPersonName Length Invalid"},
            {WeldaNia.Common.Transactions.ShipmentDetailsErrorCodesEnum.FaxLengthInvalid.ToString(),"Fax Length Invalid"},
            {WeldaNia.Common.Transactions.ShipmentDetailsErrorCodesEnum.RemarkLengthInvalid.ToString(),"Remark Length Invalid"},            
            {WeldaNia.Common.Transactions.ShipmentDetailsErrorCodesEnum.FirstPhoneNumberLengthInvalid.ToString(),"FirstPhoneNumber Length Invalid"},
            {WeldaNia.Common.Transactions.ShipmentDetailsErrorCodesEnum.SecondPhoneNumberLengthInvalid.ToString(),"SecondPhoneNumber Length Invalid"},
            
            //coupon error codes
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.MissingCouponCode.ToString(),"Missing CouponCode"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.InvalidCouponCodeLength.ToString(),"Invalid CouponCode Length"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.InvalidUniqueNumberLength.ToString(),"Invalid UniqueNumber Length"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.UnknownCouponCode.ToString(),"Unknown CouponCode"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.CouponIsForClubMembersOnly.ToString(),"Coupon Is For ClubMembers Only"},            
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.BirthdaySaleCouponCanBeUsedOnlyInBirthdayMonth.ToString(),"Birthday Sale Coupon Can Be Used Only In Birthday Month"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.NoAvailableCouponEligibility.ToString(),"No Available Coupon Eligibility"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.NotEligibleForCoupon.ToString(),"Not Eligible For Coupon"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.NoResponseFromServer.ToString(),"No Response From Server"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.MissingIDNumberForActiveCoupon.ToString(),"Missing IDNumber For Active Coupon"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.MissingUniqueNumberForActiveCoupon.ToString(),"Missing Unique Number For Active Coupon"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.UniqueNumberUsedOnTransaction.ToString(),"UniqueNumber Used On Transaction"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.UniqueNumberNotFoundInWhiteList.ToString(),"UniqueNumber Not Found In WhiteList"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.CouponUniqueNumberWasAlreadyUsed.ToString(),"Coupon UniqueNumber Was Already Used"},
            {WeldaNia.Common.Transactions.CouponErrorCodesEnum.CouponManagedUniqueNumbersHasMoreThanOneScan.ToString(),"Coupon Managed Unique Numbers Has More Than One Scan"},
            
            {GeneralErrorCodesEnum.WrongParameters.ToString(),"Wrong Parameters"},
            {GeneralErrorCodesEnum.InvalidOrMissingUniqueID.ToString(),"Invalid Or Missing UniqueID"},
            {GeneralErrorCodesEnum.GeneralError.ToString(),"General Error"},                    
            {GeneralErrorCodesEnum.MobileManagementServicePasswordInvalid.ToString(),"Mobile Management Service Password Invalid"},
            
             //use club member points error codes
            {ClubMemberPointsErrorCodesEnum.NoBalance.ToString(),"No Balance"},
            {ClubMemberPointsErrorCodesEnum.RequestedUsedPointsBiggerThenMaximumPointsCanUse.ToString(),"Requested Used Points Is Bigger Then Maximum Points That Can Be Use"},
            {ClubMemberPointsErrorCodesEnum.RequestedUsedPointsNotValid.ToString(),"Requested Used Points Not Valid"},
            {ClubMemberPointsErrorCodesEnum.TotalPointsBeforeTransactionUnderMinimumPoints.ToString(),"Total Points Before Transaction Under Minimum Points"},
            {ClubMemberPointsErrorCodesEnum.RequestedUsedPointsBiggerThenBalance.ToString(),"Requested Used Points Is Bigger Then Exisiting Balance"},          
            {ClubMemberPointsErrorCodesEnum.IsProtectedUnderWritersLaw.ToString(),"Is Protected Under Writers Law"},
            {ClubMemberPointsErrorCodesEnum.NoValidMemberShipForUsePoints.ToString(),"No Valid MemberShip For Use Points"},
            {ClubMemberPointsErrorCodesEnum.ClubBlockUsePointsByItemUsage.ToString(),"Club Block Use Points By Item Usage"},
            {ClubMemberPointsErrorCodesEnum.MissingItemUsagePointUsage.ToString(),"Missing Item Usage Point Usage"},
            {ClubMemberPointsErrorCodesEnum.ClubPointsAlreadyUsed.ToString(),"Club Points Already Used"},
            
            {ClubMemberPointsErrorCodesEnum.PointsToUseNotFound.ToString(),"Points To Use Not Found"},
            {ClubMemberPointsErrorCodesEnum.ExistsOpenedThirdPartyPayment.ToString(),"Exists Opened Third Party Payment"},
            {ClubMemberPointsErrorCodesEnum.ErrorOnRegisterThirdPartyPayment.ToString(),"Error On Register Third Party Payment"},
            {ClubMemberPointsErrorCodesEnum.TotalUsedPointsNegative.ToString(),"Total Used Points Negative"},
            {ClubMemberPointsErrorCodesEnum.ErrorOnSaveUsePoints.ToString(),"Error On Save Use Points"},
            {ClubMemberPointsErrorCodesEnum.ClubNotFound.ToString(),"Club Not Found"},
            {ClubMemberPointsErrorCodesEnum.MagneticCardNotScanned.ToString(),"Magnetic Card Not Scanned"},
            {ClubMemberPointsErrorCodesEnum.CancelTransactionUsePointsNotFound.ToString(),"Cancel Transaction Use Points Not Found"},
            {ClubMemberPointsErrorCodesEnum.UsedPointsToCancelZeroOrNegative.ToString(),"Used Points To Cancel Zero Or Negative"}
        };
        

        /// <summary>
        /// Returns the display text for a key, or the key itself when the table has no entry for
        /// it, so a lookup never fails on an unknown name.
        /// </summary>
        public static String GetMessage(String messageKey)
        {
            // Dictionary.ContainsKey throws ArgumentNullException on a null key. Callers in this
            // class always pass an enum's ToString result, which is never null.
            if (ErrorsMessage.ContainsKey(messageKey))
            {
                // Reuses the parameter to hold the result. Found keys are replaced by their text,
                // and missing keys pass through untouched. For example, "InvalidClubCode" becomes
                // "Invalid ClubCode", while an undefined enum value cast from an int turns into
                // digits such as "999" and is returned as "999".
                messageKey = ErrorsMessage[messageKey];                
            }
            // A missing key comes back unchanged, so callers show a raw enum name or number
            // instead of an empty string.
            return messageKey;
        }


        /// <summary>
        /// Builds the message for a final order result. When the code is a transaction failure
        /// whose details live in a sub-code field, the sub-message is appended after " : ".
        /// </summary>
        public static String GetErrorMessage(WeldaNia.Common.Transactions.RegisterFinalOrderResult registerFinalOrderResult)
        {
            // Starts empty so the += below writes exactly one top-level message before any detail
            // is appended.
            String errorMessage = "";
            // A negative code is read as a general service error and a non-negative code as a
            // transaction error, so one int field carries values from two enums.
            if (registerFinalOrderResult.ErrorCode < 0)
            {
                // Casting an int to an enum never fails. A negative value with no matching member
                // makes ToString return the number, which then passes straight through GetMessage
                // as text.
                GeneralErrorCodesEnum generalErrorCode = (GeneralErrorCodesEnum)registerFinalOrderResult.ErrorCode;
                // Only the general message is produced on this branch. Sub-error fields on the
                // result are not read for negative codes.
                errorMessage += GetMessage(generalErrorCode.ToString());
            }
            else
            {
                // Zero and positive codes are read as GeneralTransactionErrorCodesEnum values, and
                // the member name picks both the top-level text and the case in
                // TransactionSubErrorMessage.
                WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum transactionErrorCodesEnum = (WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum)registerFinalOrderResult.ErrorCode;
                // This top-level text must be in place before the sub-message call, because that
                // call appends to the same string.
                errorMessage += GetMessage(transactionErrorCodesEnum.ToString());

                // errorMessage goes in by ref and comes back as the return value. Both hold the
                // same string, so the assignment leaves the text unchanged. The argument for
                // usePointsErrorCode is a literal 0, so an ErrorOnUsePointsOnline code here gets
                // the text for whatever ClubMemberPointsErrorCodesEnum member has value 0. If no
                // member has that value, it gets "0".
                errorMessage = TransactionSubErrorMessage(transactionErrorCodesEnum, registerFinalOrderResult.CreateOrUpdatePOSCustomerErrorCode,
                                                   registerFinalOrderResult.TransactionItemErrorCode, registerFinalOrderResult.TransactionItemErrorLine,
                                                   registerFinalOrderResult.CreditCardErrorCode, registerFinalOrderResult.CreditCardErrorLine,
                                                   registerFinalOrderResult.CreateShipmentErrorCode,
                                                   registerFinalOrderResult.CreateCouponErrorCode, registerFinalOrderResult.CouponCodeError,0, ref errorMessage);
            }
            // Returns only the general message, or the transaction message plus any detail
            // appended by TransactionSubErrorMessage.
            return errorMessage;
        }

        /// <summary>
        /// Same flow as the final-order overload, except that this result type also carries
        /// UsePointsErrorCode. That lets the ErrorOnUsePointsOnline case report the real points
        /// error.
        /// </summary>
        public static String GetErrorMessage(WeldaNia.Common.Transactions.RegisterCalculatedOrderResult registerCalculatedOrderResult)
        {
            String errorMessage = "";
            // The same sign rule applies: negative codes map to GeneralErrorCodesEnum, and the
            // rest map to GeneralTransactionErrorCodesEnum.
            if (registerCalculatedOrderResult.ErrorCode < 0)
            {
                GeneralErrorCodesEnum generalErrorCode = (GeneralErrorCodesEnum)registerCalculatedOrderResult.ErrorCode;
                errorMessage += GetMessage(generalErrorCode.ToString());
            }
            else
            {
                // The cast keeps any int. A code with no member makes the switch in
                // TransactionSubErrorMessage fall to its default, so no sub-message is added.
                WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum transactionErrorCodesEnum = (WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum)registerCalculatedOrderResult.ErrorCode;
                errorMessage += GetMessage(transactionErrorCodesEnum.ToString());

                errorMessage = TransactionSubErrorMessage(transactionErrorCodesEnum, registerCalculatedOrderResult.CreateOrUpdatePOSCustomerErrorCode,
                                                        registerCalculatedOrderResult.TransactionItemErrorCode, registerCalculatedOrderResult.TransactionItemErrorLine,
                                                        registerCalculatedOrderResult.CreditCardErrorCode, registerCalculatedOrderResult.CreditCardErrorLine,
                                                        registerCalculatedOrderResult.CreateShipmentErrorCode,
                                                        registerCalculatedOrderResult.CreateCouponErrorCode, registerCalculatedOrderResult.CouponCodeError,
                                                        registerCalculatedOrderResult.UsePointsErrorCode, ref errorMessage);
            }

            // The string returned here is the same text built through the ref parameter above.
            return errorMessage;
        }


        /// <summary>
        /// Appends detail text for the six top-level codes that have a matching sub-code. Every
        /// other code leaves the message as it was. The string is both updated through ref and
        /// returned, so callers can use either one. The caller must write the top-level text first,
        /// because each case only appends.
        /// </summary>
        private static String TransactionSubErrorMessage(WeldaNia.Common.Transactions.GeneralTransactionErrorCodesEnum transactionErrorCodesEnum,
                                                 int createOrUpdatePosCustomerErrorCode,
                                                 int transactionItemErrorCode, int transactionItemErrorLine,
                                                 int creditCardPaymentErrorCode, int creditCardErrorLine,
                                                 int shipmentDetailsErrorCode,
                                                 int couponErrorCode, String couponCodeError,int usePointsErrorCode,ref String errorMessage)
        {
            // Each case casts exactly one int field to its own enum and ignores the other fields.
            // A sub-code that is zero or never set is still cast and looked up, so its member name
            // or number is appended.
            switch (transactionErrorCodesEnum)
            {
                case GeneralTransactionErrorCodesEnum.FailedCreatingPOSCustomerDetails:
                    {
                        // This enum comes from the POSCustomers data contracts, not the
                        // WeldaNia namespace, so its member names are keys from the customer
                        // section of the table.
                        FenraLio.ServiceInterface.POSCustomers.DataContracts.CreateOrUpdatePOSCustomerErrorCodesEnum customerErrorCode =
                                          (FenraLio.ServiceInterface.POSCustomers.DataContracts.CreateOrUpdatePOSCustomerErrorCodesEnum)createOrUpdatePosCustomerErrorCode;
                        // The " : " separator goes only into the matching case, so codes with no
                        // detail end with the top-level text alone.
                        errorMessage += " : ";
                        // An unknown customer sub-code appends its number, because ToString on an
                        // undefined enum value gives digits and GetMessage returns them unchanged.
                        errorMessage += GetMessage(customerErrorCode.ToString());

                        break;
                    }
                // Item failures report both the reason and the line it came from.
                case GeneralTransactionErrorCodesEnum.FailedCreatingTransactionItem:
                    {

                        // The left side uses the short name and the cast uses the full WeldaNia
                        // name. Both refer to the same enum type through the using directive.
                        TransactionItemErrorCodesEnum transactionItemError = (WeldaNia.Common.Transactions.TransactionItemErrorCodesEnum)transactionItemErrorCode;
                        errorMessage += " : ";
                        errorMessage += GetMessage(transactionItemError.ToString());
                        // The " , Line : " label is followed by the raw line number. An unset line
                        // therefore reads as "Line : 0".
                        errorMessage += " , Line : ";
                        // Concatenating an int calls its ToString, so the line appears as plain
                        // digits with no padding.
                        errorMessage += transactionItemErrorLine;
                        break;
                    }
                // Credit card failures follow the same reason-then-line pattern as item failures,
                // but take their line from a separate field.
                case GeneralTransactionErrorCodesEnum.FailedCreatingCreditCardPayment:
                    {
                        // The payment sub-code is cast to its own enum, so the same number can
                        // mean a different thing here than in the other sub-code fields.
                        CreditCardPaymentErrorCodesEnum creditCardPaymentErrorCodeEnum = (CreditCardPaymentErrorCodesEnum)creditCardPaymentErrorCode;
                        errorMessage += " : ";
                        errorMessage += GetMessage(creditCardPaymentErrorCodeEnum.ToString());
                        errorMessage += " , Line : ";
                        // The value comes from CreditCardErrorLine, not the item line, so the two
                        // numbers are independent.
                        errorMessage += creditCardErrorLine;
                        break;
                    }
                // Shipment failures append only a reason. No line or identifier follows it.
                case GeneralTransactionErrorCodesEnum.FailedCreatingShipment:
                    {
                        // Shipment keys in the table cover only length checks. Any other value
                        // falls back to its raw name or number.
                        ShipmentDetailsErrorCodesEnum shipmentDetailsError = (ShipmentDetailsErrorCodesEnum)shipmentDetailsErrorCode;
                        errorMessage += " : ";
                        errorMessage += GetMessage(shipmentDetailsError.ToString());
                        break;
                    }
                // Coupon failures append the reason and then the coupon code that failed, so the
                // caller can see which coupon was rejected.
                case GeneralTransactionErrorCodesEnum.FailedCreatingCoupon:
                    {
                        // The coupon sub-code is looked up like the others. An undefined value
                        // appends its digits.
                        CouponErrorCodesEnum couponError = (CouponErrorCodesEnum)couponErrorCode;
                        errorMessage += " : ";
                        errorMessage += GetMessage(couponError.ToString());
                        // The " , Coupon : " label is always written in this case, even when no
                        // coupon string was supplied.
                        errorMessage += " , Coupon : ";
                        // String concatenation treats null as empty. A null CouponCodeError
                        // therefore leaves the message ending in " , Coupon : " rather than
                        // throwing.
                        errorMessage += couponCodeError;
                        break;
                    }
                // Points failures append a reason from ClubMemberPointsErrorCodesEnum. Only the
                // calculated-order overload passes a real value for it.
                case GeneralTransactionErrorCodesEnum.ErrorOnUsePointsOnline:
                    {
                        // With the final-order overload the argument is always 0, so the appended
                        // text is fixed no matter why points use failed.
                        ClubMemberPointsErrorCodesEnum clubMemberPointsError = (ClubMemberPointsErrorCodesEnum)usePointsErrorCode;
                        errorMessage += " : ";
                        errorMessage += GetMessage(clubMemberPointsError.ToString());                       
                        break;
                    }

                // All other transaction codes, including ones with no defined member, get no
                // detail and keep just their top-level text.
                default:
                    break;
            }

            // Returns the same string the ref parameter now holds, so assigning it back to
            // errorMessage is harmless.
            return errorMessage;
        }

    }
}
