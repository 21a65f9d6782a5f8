/*
 * Checks how error codes and contract objects turn into text. ErrorMessageHelper maps a code name
 * to a message. It also builds an order result's message from its main ErrorCode plus the detail
 * code that kind of error uses. A customer contract's ToString lists its fields. Each test fills a
 * result object and compares the whole string.
 */
using FenraLio.ServiceInterface;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.Transactions.DataContracts;
using FenraLio.ServiceInterface.Transactions.MessageContracts;
using WeldaNia.Common.Transactions;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class ContractsTests
    {
        /// <summary>
        /// A known key gives its spaced message, and an unknown key such as NotACode comes back
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData("MissingCouponCode", "Missing CouponCode")]
        [InlineData("NotACode", "NotACode")]
        public void ErrorCodeNameGivesItsMessageOrItself(string key, string message)
        {
            Assert.Equal(message, ErrorMessageHelper.GetMessage(key));
        }

        [Fact]
        public void FinalOrderErrorGivesMainMessageAndItemDetail()
        {
            // A transaction-item failure joins the main message, the item error's message and the
            // line number, as main : detail , Line : 3.
            var result = new RegisterFinalOrderResult
            {
                ErrorCode = (int)GeneralTransactionErrorCodesEnum.FailedCreatingTransactionItem,
                TransactionItemErrorCode = (int)TransactionItemErrorCodesEnum.InvalidItemQuantity,
                TransactionItemErrorLine = 3
            };

            Assert.Equal("Failed Creating Transaction Item : Invalid Item Quantity , Line : 3", ErrorMessageHelper.GetErrorMessage(result));
        }

        /// <summary>
        /// One result carries coupon, points and item detail codes, and only the detail matching
        /// ErrorCode is expected to appear. Success and WrongParameters get none,
        /// FailedCreatingCoupon adds the coupon error and code, and ErrorOnUsePointsOnline adds the
        /// points error.
        /// </summary>
        [Theory]
        [InlineData((int)GeneralTransactionErrorCodesEnum.Success, "Success")]
        [InlineData((int)GeneralErrorCodesEnum.WrongParameters, "Wrong Parameters")]
        [InlineData((int)GeneralTransactionErrorCodesEnum.FailedCreatingCoupon, "Failed Creating Coupon : Unknown CouponCode , Coupon : C9")]
        [InlineData((int)GeneralTransactionErrorCodesEnum.ErrorOnUsePointsOnline, "Error On Use Points Online : Requested Used Points Not Valid")]
        public void CalculatedOrderErrorAddsTheDetailOfItsKind(int errorCode, string message)
        {
            var result = new RegisterCalculatedOrderResult
            {
                ErrorCode = errorCode,
                CreateCouponErrorCode = (int)CouponErrorCodesEnum.UnknownCouponCode,
                CouponCodeError = "C9",
                UsePointsErrorCode = (int)ClubMemberPointsErrorCodesEnum.RequestedUsedPointsNotValid,
                TransactionItemErrorCode = (int)TransactionItemErrorCodesEnum.InvalidItemQuantity
            };

            Assert.Equal(message, ErrorMessageHelper.GetErrorMessage(result));
        }

        [Fact]
        public void FinalOrderResultTakenAsACalculatedOneKeepsItsCouponError()
        {
            // The variable's static type is the calculated result, so the call is resolved for
            // that type while the object is a final order, and the coupon detail must still come
            // out.
            RegisterCalculatedOrderResult result = new RegisterFinalOrderResult
            {
                ErrorCode = (int)GeneralTransactionErrorCodesEnum.FailedCreatingCoupon,
                CreateCouponErrorCode = (int)CouponErrorCodesEnum.UnknownCouponCode,
                CouponCodeError = "C9"
            };

            Assert.Equal("Failed Creating Coupon : Unknown CouponCode , Coupon : C9", ErrorMessageHelper.GetErrorMessage(result));
        }

        [Fact]
        public void CustomerWrittenAsAnObjectListsItsFields()
        {
            // Typed as object so the interpolation goes through the virtual ToString, which must
            // open with the customer number in angle brackets.
            object customer = new POSCustomerBasicDetails { POSCustomerNumber = "C17" };

            Assert.StartsWith("POSCustomerNumber: <C17> ", $"{customer}");
        }
    }
}
