// Stands in for the main API's wallet controllers: Wallet (gift cards), CreditCards (saved card tokens) and PendingBenefits
// (gift cards bought for another member, waiting for the receiver).
using System;
using System.Collections.Generic;
using System.Linq;
using BrideRia.Models.CreditCards;
using BrideRia.Models.CrosPay;
using BrideRia.Models.MobileUserMailing;
using BrideRia.Models.Notification;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;

namespace BrideRiaServer
{
	public static partial class Api
	{
		static GiftCard CardOf(State s, string benefitExtraData) => s.GiftCards.Find(x => $"{x.CardNumber}#{x.SerialNumber}" == benefitExtraData);

		static MobileUserPendingBenefitsModel MyBenefit(Call c, MobileUserPendingBenefitsModel b) => b == null ? null : c.S.PendingBenefits.Find(x => x.BenefitStatus == BenefitStatusEnum.Pending && x.Buyer?.MobileUserCode == c.Code
			&& (x.BenefitCode == b.BenefitCode || x.BenefitExtraData == b.BenefitExtraData));

		/// <summary>Tells the receiver of a gift: a message and a push if registered, otherwise an SMS.</summary>
		static void Offer(Call c, MobileUserPendingBenefitsModel b)
		{
			var receiver = c.S.ByCellular(b.Receiver?.CellularNumber);
			b.Receiver = receiver == null ? new BrideRiaUser { CellularNumber = b.Receiver?.CellularNumber } : Profile(receiver);
			var text = $"{b.Buyer.FirstName} {b.Buyer.LastName} sent you a gift card. {b.FreeText}";
			if (receiver != null) c.S.Notify(receiver, "004", b.ChainCode, b.To, text, b.BenefitCode);
			else Console.WriteLine($"SMS to {b.Receiver.CellularNumber}: {text} Install the app to receive it.");
		}

		static List<MobileUserCreditCard> MyCreditCards(Call c) => c.S.CreditCards.Where(x => x.MobileUserCode == c.Code).ToList();

		static void Wallet()
		{
			Add('M', "Wallet/GetChainsGiftCards", c => c.S.GiftCards.Where(x => x.Owner == c.Code).Select(x => Clone<CrossPayCardData>(x)).ToList());
			Add('M', "Wallet/GetGiftCards", c => c.S.GiftCards.Where(x => x.Owner == c.Code)
				.Select(x => new WalletGiftCardItem(c.S.Chains.Find(chain => chain.ChainCode == x.ChainCode)?.PrePaidCardBenefitLogo, x.MoneyBalance)).ToList());
			Add('M', "Wallet/AddGiftCard", c =>
			{
				var a = c.B<AddGiftCardModel>();
				var card = a == null ? null : c.S.GiftCards.Find(x => x.CardNumber == a.CardNumber && x.SerialNumber == a.SerialNumber && (string.IsNullOrEmpty(a.ChainCode) || x.ChainCode == a.ChainCode));
				if (card == null || card.Owner != null || card.Status != CrossPayCardStatusEnum.Active || card.ExpirationDate < DateTime.Now) return false;
				card.Owner = c.Code;
				return true;
			});

			Add('M', "CreditCards/GetCreditCards", c => MyCreditCards(c));
			Add('M', "CreditCards/CreditActionGetCreditCards", c => c.S.Messages.Any(x => x.MobileUserCode == c.Code && x.MailingCode == c.Q("messageNumber") && x.MailingType == "007")
				? MyCreditCards(c).Where(x => x.Valid).ToList() : new List<MobileUserCreditCard>());
			Add('M', "CreditCards/DeleteCreditCard", c => c.S.CreditCards.RemoveAll(x => x.MobileUserCode == c.Code && x.CreditCardCode == c.Q("creditCardCode")) > 0 ? MyCreditCards(c) : null);
			Add('M', "CreditCards/AddCreditCard", c =>
			{
				if (!Pin(c.Member, c.Q("pincode"), c.QBool("biometricConfirm"))) return Fail(BrideRiaTransactionResultEnum.VerificationError);
				// Only a token that this member's own approved card authorization gave.
				var p = c.S.Payments.Values.FirstOrDefault(x => x.Order == null && x.Paid && x.Token == c.Q("creditCardToken") && !string.IsNullOrEmpty(x.Token));
				if (p == null || p.Member != c.Code) return Fail(BrideRiaTransactionResultEnum.NotBelongCreditCardError);
				if (MyCreditCards(c).Any(x => x.Token == p.Token || x.CardNumber == p.CardNumber)) return Fail(BrideRiaTransactionResultEnum.DuplicateCreditCardError);
				c.S.CreditCards.Add(new MobileUserCreditCard { MobileUserCode = c.Code, CreditCardCode = c.S.Next("C"), CardNumber = p.CardNumber, Token = p.Token, CompanyCode = "2", Valid = true, CreditCardDetails = new CreditCardType { CardDescription = "Visa" } });
				return new BrideRiaTransactionResult { Status = BrideRiaTransactionResultEnum.Success };
			});

			Add('M', "PendingBenefits/PendingBenefitsExists", c => c.S.PendingBenefits.Any(x => x.BenefitStatus == BenefitStatusEnum.Pending && x.Receiver?.CellularNumber == c.Member.User.CellularNumber));
			Add('M', "PendingBenefits/GetPendingBenefit", c => MyBenefit(c, c.B<MobileUserPendingBenefitsModel>()));
			Add('M', "PendingBenefits/VerifyPendingBenefit", c =>
			{
				var n = c.B<NotificationMessage>();
				var b = c.S.PendingBenefits.Find(x => x.BenefitStatus == BenefitStatusEnum.Pending && x.BenefitCode == n?.RandomMailingCode && x.Receiver?.CellularNumber == c.Member.User.CellularNumber);
				var card = b == null ? null : CardOf(c.S, b.BenefitExtraData);
				if (card == null) return false;
				card.Owner = c.Code;
				card.IsPendingBenefit = false;
				b.BenefitStatus = BenefitStatusEnum.Committed;
				b.StatusDate = DateTime.Now;
				foreach (var mailing in c.S.Messages.Where(x => x.MobileUserCode == c.Code && x.RandomMailingCode == b.BenefitCode)) mailing.ConfirmationStatus = MailingConfirmationStatusEnum.Confirmed;
				return true;
			});
			Add('M', "PendingBenefits/CancelPendingBenefit", c =>
			{
				var b = MyBenefit(c, c.B<MobileUserPendingBenefitsModel>());
				var card = b == null ? null : CardOf(c.S, b.BenefitExtraData);
				if (card == null) return false;
				// The money stays on the card, which stays in the buyer's wallet.
				card.IsPendingBenefit = false;
				b.BenefitStatus = BenefitStatusEnum.Cancelled;
				b.StatusDate = DateTime.Now;
				return true;
			});
			Add('M', "PendingBenefits/UpdatePendingBenefit", c =>
			{
				var update = c.B<MobileUserPendingBenefitsModel>();
				var b = MyBenefit(c, update);
				if (b == null) return false;
				if (!string.IsNullOrEmpty(update.Receiver?.CellularNumber)) b.Receiver = new BrideRiaUser { CellularNumber = update.Receiver.CellularNumber };
				b.To = update.To ?? b.To;
				b.FreeText = update.FreeText ?? b.FreeText;
				b.StatusDate = DateTime.Now;
				Offer(c, b);
				return true;
			});
		}
	}
}
