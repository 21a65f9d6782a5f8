// Stands in for the back-end servers' databases: the in-memory state, loaded from seed.json at start and changed by the calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrideRia.Models.Advertising;
using BrideRia.Models.CreditCards;
using BrideRia.Models.CrosPay;
using BrideRia.Models.LocationBased;
using BrideRia.Models.MobileCategories;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.MobileUserMailing;
using BrideRia.Models.POSCustomers;
using BrideRia.Models.RetailChains;
using BrideRia.Models.Sales;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.Points.DataContracts;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.Core.Models.SystemConstants;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WeldaNia.Common.POSCustomers;

namespace BrideRiaServer
{
	/// <summary>A member: the profile with its PIN, password and security answers, and its confirmation state.</summary>
	public class Member
	{
		public BrideRiaUser User;
		public bool CellularConfirmed, EmailConfirmed;
		public string SmsCode, EmailCode;
		public DateTime CodesSent;
		public Dictionary<string, bool> ChainProximity = new Dictionary<string, bool>();
		public List<BeaconsLocationModel> Beacons = new List<BeaconsLocationModel>();
	}

	/// <summary>A club as the chain offers it, with the membership price and length.</summary>
	public class Club : MobileUserClubModel
	{
		[JsonProperty] public decimal Price;
		[JsonProperty] public int ValidMonths = 12;
	}

	public class Membership
	{
		public string MobileUserCode, ChainCode, ClubCode, PosCustomerNumber;
		public DateTime FromDate, ToDate;
		public bool IsDeviceNotificationEnabled = true, IsProximityNotificationEnabled;
		public List<PointsPerPointsTypeBalance> Points = new List<PointsPerPointsTypeBalance>();
		public bool Valid => FromDate <= DateTime.Now && DateTime.Now <= ToDate;
	}

	/// <summary>A coupon that the members of one club are eligible for.</summary>
	public class Coupon : WalletSalesCouponsPerItem
	{
		[JsonProperty] public string ChainCode, ClubCode;
	}

	/// <summary>A prepaid card of a chain; Owner is the member whose wallet holds it (none: not yet added).</summary>
	public class GiftCard : CrossPayCardData
	{
		[JsonProperty] public string Owner;
	}

	public class Token
	{
		public string Member, Device;
	}

	/// <summary>A priced, not yet closed purchase: a club membership or a gift card.</summary>
	public class Order
	{
		public string Number, Member, ChainCode, ClubCode, FinalNumber;
		public BrideRia.Models.Clubs.ClubMemberShipTransactionTypeEnum Type;
		public bool GiftCard;
		public decimal Amount;
		public POSCustomerDetails Customer;
		public BrideRia.Models.Payments.Transaction.GiftCardTransactionModel Gift;
	}

	/// <summary>One hosted-page payment (a charge, or a card authorization when Order is null).</summary>
	public class Payment
	{
		public string Id, Member, Order, ConfirmationKey, Token, ApprovalNo, CardNumber;
		public decimal Amount;
		public bool Paid, Refused;
	}

	public class State
	{
		public List<Member> Members = new List<Member>();
		public List<RetailChainModel> Chains = new List<RetailChainModel>();
		public List<MobileCategoryModel> Categories = new List<MobileCategoryModel>();
		public List<Club> Clubs = new List<Club>();
		public Dictionary<string, POSCustomerCardDetails> JoinForms = new Dictionary<string, POSCustomerCardDetails>();
		public Dictionary<string, List<POSCustomerSegmentsDetails>> Segments = new Dictionary<string, List<POSCustomerSegmentsDetails>>();
		public List<Membership> Memberships = new List<Membership>();
		public List<Coupon> Coupons = new List<Coupon>();
		public List<SaleModel> Sales = new List<SaleModel>();
		public List<GiftCard> GiftCards = new List<GiftCard>();
		public List<MobileUserCreditCard> CreditCards = new List<MobileUserCreditCard>();
		public List<MobileUserMailingModel> Messages = new List<MobileUserMailingModel>();
		public List<MobileUserPendingBenefitsModel> PendingBenefits = new List<MobileUserPendingBenefitsModel>();
		public Dictionary<string, JToken> ApplicationConfigurations = new Dictionary<string, JToken>();
		/// <summary>The names the app asks by (e.g. "WhiteLable_Android") and the configuration each one gets.</summary>
		public Dictionary<string, string> ApplicationConfigurationNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, SystemConstantsModel> SystemConstants = new Dictionary<string, SystemConstantsModel>();
		public LocationSettingsModel LocationSettings = new LocationSettingsModel();
		public List<AdvertisingItemDTO> Advertising = new List<AdvertisingItemDTO>();

		[JsonIgnore] public Dictionary<string, Token> Tokens = new Dictionary<string, Token>();
		[JsonIgnore] public Dictionary<string, Order> Orders = new Dictionary<string, Order>();
		[JsonIgnore] public Dictionary<string, Payment> Payments = new Dictionary<string, Payment>();
		/// <summary>Billing stand-in: how many coming charges or authorizations are approved. 0 (unpaid) unless a test sets it.</summary>
		[JsonIgnore] public int ApprovalsLeft;
		/// <summary>Whether POST /test/billing/pay may set ApprovalsLeft (the --TestBilling option).</summary>
		[JsonIgnore] public bool TestBilling;
		[JsonIgnore] int counter = 1000;
		[JsonIgnore] readonly Random random = new Random();

		public static State Load(string path) => JsonConvert.DeserializeObject<State>(File.ReadAllText(path));

		public string Next(string prefix) => prefix + (++counter);

		public string Digits(int length) => string.Concat(Enumerable.Range(0, length).Select(i => random.Next(10)));

		public Member ByCellular(string cellular) => string.IsNullOrEmpty(cellular) ? null : Members.Find(m => m.User.CellularNumber == cellular);

		/// <summary>Sends new confirmation codes, written to the console in place of SMS and e-mail.</summary>
		public void SendCodes(Member m, bool sms, bool email)
		{
			m.CodesSent = DateTime.Now;
			if (sms)
				Console.WriteLine($"SMS to {m.User.CellularNumber}: your confirmation code is {m.SmsCode = Digits(6)}");
			if (email && !string.IsNullOrEmpty(m.User.Email))
				Console.WriteLine($"E-MAIL to {m.User.Email}: your confirmation code is {m.EmailCode = Digits(6)}");
		}

		/// <summary>Puts a message in a member's inbox and pushes it; returns the push's "message".</summary>
		public string Notify(Member m, string type, string chainCode, string title, string text, string randomCode)
		{
			var mailing = new MobileUserMailingModel { MailingID = Messages.Count == 0 ? 1 : Messages.Max(x => x.MailingID) + 1, MobileUserCode = m.User.MobileUserCode, MailingType = type, ChainCode = chainCode, RandomMailingCode = randomCode, CreateDate = DateTime.Now, MailingDetails = text, CellularNumber = m.User.CellularNumber, MailingStatus = MobileUserMailingStatusEnum.Sent, MailingStatusDate = DateTime.Now };
			Messages.Add(mailing);
			return Push(m, mailing, title);
		}

		/// <summary>Writes a message's push data to the console in place of Firebase; returns the push's "message".</summary>
		public string Push(Member m, MobileUserMailingModel mailing, string title)
		{
			var data = JsonConvert.SerializeObject(new BrideRia.Models.Notification.NotificationMessage { Title = title, Message = mailing.MailingDetails, MessageNumber = mailing.MailingCode, MailingType = mailing.MailingType, ChainCode = mailing.ChainCode, RandomMailingCode = mailing.RandomMailingCode });
			Console.WriteLine($"PUSH to {m.User.CellularNumber}: " + JsonConvert.SerializeObject(new { message = data }));
			return data;
		}
	}
}
