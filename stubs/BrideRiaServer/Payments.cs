// Stands in for the main API's purchase calls (club membership and gift-card orders, MobilePayment/*) and for the billing
// service behind them: the hosted payment page (/payment/{id}) and saved-card charges. The billing stand-in answers unpaid
// (the page sends the browser to the app's unsuccessful landing address) unless a test's own call approves charges:
// State.ApprovalsLeft in-process, or POST /test/billing/pay?count=N when the server was started with --TestBilling true.
using System;
using System.Collections.Generic;
using System.Linq;
using BrideRia.Models.Clubs;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using FenraLio.ServiceInterface.Transactions.MessageContracts;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Microsoft.AspNetCore.Http;
using WeldaNia.Common.POSCustomers;
using WeldaNia.Common.Transactions;

namespace BrideRiaServer
{
	public static class Payments
	{
		/// <summary>Billing: approves a charge only while a test's approvals last.</summary>
		public static bool Charge(State s, string what)
		{
			var approved = s.ApprovalsLeft > 0;
			if (approved) s.ApprovalsLeft--;
			Console.WriteLine($"BILLING: {what}: {(approved ? "approved" : "refused")}");
			return approved;
		}

		/// <summary>The hosted payment page: settles the payment once and sends the browser to the app's landing address.</summary>
		public static IResult Page(State s, string id)
		{
			lock (s)
			{
				if (!s.Payments.TryGetValue(id, out var p) || p.Paid || p.Refused) return Results.NotFound();
				p.Paid = Charge(s, p.Order == null ? $"card authorization {p.Id}" : $"payment {p.Id} of {p.Amount} for order {p.Order}");
				p.Refused = !p.Paid;
				if (p.Paid)
				{
					p.ApprovalNo = s.Digits(7);
					if (p.Order == null) { p.Token = Guid.NewGuid().ToString("N"); p.CardNumber = "XXXX-XXXX-XXXX-" + s.Digits(4); }
				}
				var landing = p.Paid ? PaymentGlobals.SuccessfullInitializingLandingPage : PaymentGlobals.UnsuccessfullInitializingLandingPage;
				return Results.Redirect($"{landing}?PelecardTransactionId={p.Id}&PelecardStatusCode={(p.Paid ? "000" : "004")}&ApprovalNo={p.ApprovalNo}&Token={p.Token}&ConfirmationKey={p.ConfirmationKey}&ParamX={p.Order}&UserKey={p.Member}");
			}
		}

		/// <summary>The test-only switch: approves the next count charges.</summary>
		public static IResult Approve(State s, int count)
		{
			if (!s.TestBilling) return Results.NotFound();
			lock (s) s.ApprovalsLeft += count;
			Console.WriteLine($"BILLING: a test approves the next {count} charge(s)");
			return Results.Ok(s.ApprovalsLeft);
		}
	}

	public static partial class Api
	{
		static bool Charge(State s, string what) => Payments.Charge(s, what);

		static BrideRiaTransactionResult Fail(BrideRiaTransactionResultEnum status) => new BrideRiaTransactionResult { Status = status, StatusError = status.ToString() };

		static BrideRiaTransactionResult Success(Transaction t) => new BrideRiaTransactionResult
		{
			Status = BrideRiaTransactionResultEnum.Success,
			RegisterCalculatedOrderResponse = new RegisterCalculatedOrderResponse(0, t, t.FinalTransactionNumber, t.TemporaryTransactionNumber),
		};

		/// <summary>The order as a priced transaction of one item.</summary>
		static BrideRiaTransactionResult Priced(Order o, string description) => Success(new Transaction
		{
			TemporaryTransactionNumber = o.Number, ClubCode = o.ClubCode, POSCustomerDetails = o.Customer, TransactionDateTime = DateTime.Now,
			TotalItemQuantity = 1, TotalAfterGeneralDiscountIncludingVAT = o.Amount, LeftToPay = o.Amount,
			TransactionItems = new[] { new TransactionItem { ItemCode = o.GiftCard ? "GIFTCARD" : "CLUB" + o.ClubCode, ItemDescription = description, ItemQuantity = 1, PricePerItem = o.Amount, TotalPrice = o.Amount, FinalPrice = o.Amount } },
		});

		static BrideRiaTransactionResult Closed(Call c, Order o) => Success(new Transaction
		{
			TemporaryTransactionNumber = o.Number, FinalTransactionNumber = o.FinalNumber, ClubCode = o.ClubCode, TransactionDateTime = DateTime.Now,
			TotalAfterGeneralDiscountIncludingVAT = o.Amount, ShippingDetails = new ShippingDetails { Email = c.Member.User.Email ?? "" },
		});

		static Order MyOrder(Call c, TransactionModel t) => t?.Transaction?.TemporaryTransactionNumber is string number && c.S.Orders.TryGetValue(number, out var o) && o.Member == c.Code ? o : null;

		/// <summary>An approved hosted-page payment of this order, its confirmation key and its amount in hundredths.</summary>
		static bool PaidFor(Call c, Order o, TransactionModel t) => o.Amount == 0
			|| (c.S.Payments.TryGetValue(t.UniqueKey ?? "", out var p) && p.Paid && p.Order == o.Number && p.ConfirmationKey == t.ConfirmationKey && ((int)(p.Amount * 100)).ToString() == t.TotalX100);

		/// <summary>A join form's required fields that the customer card leaves empty.</summary>
		static bool Missing(Call c, string chainCode, POSCustomerDetails d)
		{
			var form = c.S.JoinForms.GetValueOrDefault(chainCode);
			var values = new[] { (1, d?.FirstName), (2, d?.LastName), (6, d?.MobileNumber), (10, d?.City), (12, d?.Email) };
			return form != null && form.PosCustomerCardFieldsDetails.Any(f => f.RequiredField && values.Any(v => v.Item1 == f.FieldId && string.IsNullOrWhiteSpace(v.Item2)));
		}

		static BrideRiaTransactionResult Initialized(Call c, Payment p)
		{
			c.S.Payments[p.Id] = p;
			return new BrideRiaTransactionResult
			{
				Status = BrideRiaTransactionResultEnum.Success,
				WebThirdPartyPaymentDetail = new WebThirdPartyPaymentDetail
				{
					WebPaymentInitializationResponse = new WebPaymentInitializationResponse { Error = new PaymentError { ErrCode = "000", ErrMsg = "OK" }, URL = $"{c.BaseUrl}/payment/{p.Id}", ConfirmationKey = p.ConfirmationKey },
					ThirdPartyPaymentDetail = new ThirdPartyPaymentDetail { TemporaryTransactionNumber = p.Order, MobileUserCode = p.Member, Status = ThirdPartyPaymentStatus.Created, ThirdPartyPaymentSource = ThirdPartyPaymentSourceEnum.CreditCard, ThirdPartyPaymentOperationType = p.Order == null ? ThirdPartyPaymentOperationTypeEnum.Authorize : ThirdPartyPaymentOperationTypeEnum.Debit },
				},
			};
		}

		static void PaymentRoutes()
		{
			Add('M', "MobileUserClubs/OpenMobileClubMemberTransaction", c =>
			{
				var t = c.B<ClubMemberShipTransactionModel>();
				var club = t == null ? null : FindClub(c, t.ChainCode, t.ClubCode);
				var ms = club == null ? null : MembershipOf(c, club.ChainCode, club.ClubCode);
				// A purchase is for a club the member is not in; a renewal or extension for one the member has.
				if (club == null || !club.IsClubValid || (t.ClubMemberShipTransactionType == ClubMemberShipTransactionTypeEnum.Purchase) != (ms == null || !ms.Valid))
					return Fail(BrideRiaTransactionResultEnum.CalculateTransactionError);
				var o = new Order { Number = c.S.Next("T"), Member = c.Code, ChainCode = club.ChainCode, ClubCode = club.ClubCode, Type = t.ClubMemberShipTransactionType, Amount = club.Price, Customer = t.Transaction?.POSCustomerDetails ?? new POSCustomerDetails() };
				c.S.Orders[o.Number] = o;
				return Priced(o, club.ClubName);
			});
			Add('M', "MobileUserClubs/UpdatePOSCustomerDetailsOnTransaction", c =>
			{
				var u = c.B<UpdatePOSCustomerDetailsModel>();
				var o = MyOrder(c, u?.TransactionModel);
				if (o == null || o.GiftCard || o.FinalNumber != null) return Fail(BrideRiaTransactionResultEnum.GeneralError);
				if (Missing(c, o.ChainCode, u.TransactionModel.Transaction.POSCustomerDetails)) return Fail(BrideRiaTransactionResultEnum.CreateOrUpdatePosCustomerError);
				o.Customer = u.TransactionModel.Transaction.POSCustomerDetails;
				return Priced(o, FindClub(c, o.ChainCode, o.ClubCode)?.ClubName);
			});
			Add('M', "MobilePayment/CloseMobileTransaction", c =>
			{
				var t = c.B<TransactionModel>();
				var o = MyOrder(c, t);
				if (o == null || o.GiftCard) return Fail(BrideRiaTransactionResultEnum.GeneralError);
				if (o.FinalNumber != null) return Closed(c, o);
				if (!PaidFor(c, o, t)) return Fail(BrideRiaTransactionResultEnum.RestThirdPartyPaymentValidationError);
				var ms = MembershipOf(c, o.ChainCode, o.ClubCode);
				if (ms == null) c.S.Memberships.Add(ms = new Membership { MobileUserCode = c.Code, ChainCode = o.ChainCode, ClubCode = o.ClubCode, PosCustomerNumber = c.S.Next("P") });
				var from = ms.Valid ? ms.ToDate : DateTime.Today;
				if (!ms.Valid) ms.FromDate = DateTime.Today;
				ms.ToDate = from.AddMonths(FindClub(c, o.ChainCode, o.ClubCode).ValidMonths);
				o.FinalNumber = c.S.Next("F");
				return Closed(c, o);
			});
			Add('M', "MobilePayment/OpenMobileCrossPayPurchaseTransaction", c =>
			{
				var g = c.B<GiftCardTransactionModel>();
				var chain = g == null ? null : c.S.Chains.Find(x => x.IsValid && x.ChainCode == g.ChainCode && !string.IsNullOrEmpty(x.PriPaidUrlAddress));
				if (chain == null || g.LeftToPay <= 0 || (g.IsBenefits && string.IsNullOrEmpty(g.PendingBenefits?.Receiver?.CellularNumber)))
					return Fail(BrideRiaTransactionResultEnum.CalculateTransactionError);
				var o = new Order { Number = c.S.Next("T"), Member = c.Code, ChainCode = chain.ChainCode, GiftCard = true, Amount = g.LeftToPay, Gift = g, Customer = g.Transaction?.POSCustomerDetails };
				c.S.Orders[o.Number] = o;
				return Priced(o, chain.PrePaidCardName);
			});
			Add('M', "MobilePayment/CloseGiftCardTransaction", c =>
			{
				var g = c.B<GiftCardTransactionModel>();
				var o = MyOrder(c, g);
				if (o == null || !o.GiftCard) return Fail(BrideRiaTransactionResultEnum.GiftCardValidationError);
				if (o.FinalNumber != null) return Closed(c, o);
				if (!PaidFor(c, o, g)) return Fail(BrideRiaTransactionResultEnum.GiftCardTransactionError);
				var card = new GiftCard { CardNumber = "7290" + c.S.Digits(9), SerialNumber = c.S.Digits(4), MoneyBalance = o.Amount, ChainCode = o.ChainCode, Status = BrideRia.Models.CrosPay.CrossPayCardStatusEnum.Active, ExpirationDate = DateTime.Today.AddYears(5), Owner = c.Code, IsPendingBenefit = o.Gift.IsBenefits };
				c.S.GiftCards.Add(card);
				if (o.Gift.IsBenefits)
				{
					var b = new MobileUserPendingBenefitsModel { ChainCode = o.ChainCode, BenefitType = BenefitTypeEnum.GiftCard, BenefitExtraData = $"{card.CardNumber}#{card.SerialNumber}", Buyer = Profile(c.Member), Receiver = o.Gift.PendingBenefits.Receiver, FreeText = o.Gift.PendingBenefits.FreeText, To = o.Gift.PendingBenefits.To, CreateDate = DateTime.Now, StatusDate = DateTime.Now, BenefitStatus = BenefitStatusEnum.Pending };
					c.S.PendingBenefits.Add(b);
					Offer(c, b);
				}
				o.FinalNumber = c.S.Next("F");
				return Closed(c, o);
			});
			Add('M', "MobilePayment/InitializeWebPaymentTransaction", c =>
			{
				var o = MyOrder(c, c.B<TransactionModel>());
				if (o == null || o.FinalNumber != null || o.Amount <= 0)
					return new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.WebThirdPartyPaymentInisialiseError, WebThirdPartyPaymentDetail = new WebThirdPartyPaymentDetail { WebPaymentInitializationResponse = new WebPaymentInitializationResponse { Error = new PaymentError { ErrCode = "599", ErrMsg = "No open order to pay" } } } };
				return Initialized(c, new Payment { Id = c.S.Next("PAY"), Member = c.Code, Order = o.Number, Amount = o.Amount, ConfirmationKey = Guid.NewGuid().ToString("N") });
			});
			Add('M', "MobilePayment/InitializeWebAuthorizationPayment", c => Initialized(c, new Payment { Id = c.S.Next("PAY"), Member = c.Code, ConfirmationKey = Guid.NewGuid().ToString("N") }));
			Add('M', "MobilePayment/UpdateWebThirdPartyPayment", c =>
				c.S.Payments.TryGetValue(c.B<WebThirdPartyPaymentDetail>()?.WebPaymentTransactionRespons?.PelecardTransactionId ?? "", out var p) && p.Member == c.Code);
			Add('M', "MobilePayment/SavePayment", c =>
			{
				var m = c.B<PaymentModel>();
				return c.S.Payments.TryGetValue(m?.RestPaymantResultData?.ResultData?.PelecardTransactionId ?? "", out var p) && p.Member == c.Code && p.Paid && p.ConfirmationKey == m.ConfirmationKey;
			});
		}
	}
}
