// Stands in for the main API's MobileUserMessages controller (the inbox and its read, favourite and hidden flags) and
// PosAuthentication (a shop's till asking the member, by push, to approve an identity check, a payment or a refund).
using System;
using System.Collections.Generic;
using System.Linq;
using BrideRia.Models.MobileUserMailing;
using BrideRia.Models.Notification;
using BrideRia.Models.Payments;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.Wallet;

namespace BrideRiaServer
{
	public static partial class Api
	{
		static List<MobileUserMailingModel> Inbox(Call c) => c.S.Messages.Where(x => x.MobileUserCode == c.Code && x.MailingStatus != MobileUserMailingStatusEnum.Hidden).OrderByDescending(x => x.CreateDate).ToList();

		static MobileUserMailingModel Mine(Call c, string mailingId) => c.S.Messages.Find(x => x.MobileUserCode == c.Code && x.MailingID.ToString() == mailingId);

		/// <summary>A till's request still waiting for this member's answer: found by the random code its push carried.</summary>
		static MobileUserMailingModel Request(Call c, NotificationMessage n, params string[] types) => n == null || string.IsNullOrEmpty(n.RandomMailingCode) ? null
			: c.S.Messages.Find(x => x.MobileUserCode == c.Code && types.Contains(x.MailingType) && x.RandomMailingCode == n.RandomMailingCode && x.ConfirmationStatus == MailingConfirmationStatusEnum.Unknown);

		static bool Answer(MobileUserMailingModel request, bool confirmed)
		{
			if (request == null) return false;
			request.ConfirmationStatus = confirmed ? MailingConfirmationStatusEnum.Confirmed : MailingConfirmationStatusEnum.NonConfirmed;
			request.MailingStatusDate = DateTime.Now;
			return true;
		}

		static void Messages()
		{
			Add('M', "MobileUserMessages/GetMessages", c => Inbox(c));
			Add('M', "MobileUserMessages/UpdateMessageFavoriteStatus", c =>
			{
				var m = Mine(c, c.Q("mailingID"));
				if (m == null) return false;
				m.IsFavorite = c.QBool("isFavorite");
				return true;
			});
			Add('M', "MobileUserMessages/UpdateMessageStatusAsRead", c =>
			{
				var m = Mine(c, c.Q("mailingID"));
				if (m == null) return false;
				m.MailingStatus = MobileUserMailingStatusEnum.Read;
				m.MailingStatusDate = DateTime.Now;
				return true;
			});
			Add('M', "MobileUserMessages/UpdateMessageHiddenStatus", c =>
			{
				foreach (var id in c.B<List<int>>() ?? new List<int>())
					if (Mine(c, id.ToString()) is MobileUserMailingModel m) { m.MailingStatus = MobileUserMailingStatusEnum.Hidden; m.MailingStatusDate = DateTime.Now; }
				return Inbox(c);
			});
			// The point app asks at every start, a guest too (who has none).
			Add('O', "MobileUserMessages/GetNewMessagesCount", c => Inbox(c).Count(x => x.MailingStatus != MobileUserMailingStatusEnum.Read));

			Add('M', "PosAuthentication/VerifyAuthenticationRequest", c =>
			{
				var n = c.B<NotificationMessage>();
				return n != null && Pin(c.Member, n.PinCode, n.BiometricConfirmed) && Answer(Request(c, n, "003"), true);
			});
			Add('M', "PosAuthentication/CancelAuthenticationRequest", c => Answer(Request(c, c.B<NotificationMessage>(), "003"), false));
			Add('M', "PosAuthentication/VerifyPayment", c =>
			{
				var n = c.B<NotificationMessage>();
				var request = Request(c, n, "005", "007");
				if (request == null || !Pin(c.Member, n.PinCode, n.BiometricConfirmed)) return Fail(BrideRiaTransactionResultEnum.VerificationError);
				if (c.Q("paymentType") != MobileUserPaymentTypeEnum.CreditCard.ToString()) return Fail(BrideRiaTransactionResultEnum.InvalidPaymentType);
				var card = MyCreditCards(c).Find(x => x.Valid && x.CreditCardCode == c.Q("paymentTypeCode"));
				if (card == null) return Fail(BrideRiaTransactionResultEnum.NotBelongCreditCardError);
				if (!Charge(c.S, $"saved card {card.CardNumber} for request {request.MailingID}"))
					return new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.RestThirdPartyPaymentError, StatusError = "SHVA_004", RestPaymentResponse = new RestPaymentResponse { StatusCode = "004", ErrorMessage = "Transaction refused" } };
				Answer(request, true);
				return new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.Success, RestPaymentResponse = new RestPaymentResponse { StatusCode = "000", ResultData = new RestPaymantResultData { PelecardTransactionId = c.S.Next("PAY") } } };
			});
			Add('M', "PosAuthentication/VerifyCancelPayment", c =>
			{
				var n = c.B<NotificationMessage>();
				var request = Request(c, n, "006");
				return request != null && Pin(c.Member, n.PinCode, n.BiometricConfirmed) && Answer(request, true)
					? new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.Success } : Fail(BrideRiaTransactionResultEnum.VerificationError);
			});
			Add('M', "PosAuthentication/DenyPaymentRequest", c => Answer(Request(c, c.B<NotificationMessage>(), "005", "006", "007"), false));
		}
	}
}
