// Stands in for the main API's catalogue and loyalty controllers: MobileUserClubs, POSCustomerCard, MobileCampaigns,
// MobileUserSegments, Wallet (club points and coupons), MobileUserSales and MobileUserChains.
using System;
using System.Collections.Generic;
using System.Linq;
using BrideRia.Models.MobileCategories;
using BrideRia.Models.MobileUserChains;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.POSCustomers;
using BrideRia.Models.RetailChains;
using BrideRia.Models.Sales;
using BrideRia.Models.Wallet;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace BrideRiaServer
{
	public static partial class Api
	{
		static Membership MembershipOf(Call c, string chainCode, string clubCode) =>
			c.Member == null ? null : c.S.Memberships.Find(x => x.MobileUserCode == c.Code && x.ChainCode == chainCode && x.ClubCode == clubCode);

		/// <summary>A club with the calling member's membership, if any.</summary>
		static MobileUserClubModel ClubView(Call c, Club club)
		{
			var view = Clone<MobileUserClubModel>(club);
			var ms = MembershipOf(c, club.ChainCode, club.ClubCode);
			if (ms != null)
			{
				view.MobileUserCode = ms.MobileUserCode; view.PosCustomerNumber = ms.PosCustomerNumber;
				view.FromDate = ms.FromDate; view.ToDate = ms.ToDate; view.HasValidMembership = view.IsValid = ms.Valid;
				view.IsDeviceNotificationEnabled = ms.IsDeviceNotificationEnabled; view.IsProximityNotificationEnabled = ms.IsProximityNotificationEnabled;
			}
			return view;
		}

		static MobileCategoriesModel CategoriesModel(Call c) => new MobileCategoriesModel { Categories = c.S.Categories };

		static Club FindClub(Call c, string chainCode, string clubCode) => c.S.Clubs.Find(x => x.ChainCode == chainCode && x.ClubCode == clubCode);

		static IEnumerable<Membership> MyMemberships(Call c) => c.S.Memberships.Where(x => x.MobileUserCode == c.Code);

		static WalletClubPointsClubItem Points(Call c, Club club)
		{
			var ms = MembershipOf(c, club.ChainCode, club.ClubCode);
			var points = ms?.Points ?? new List<FenraLio.ServiceInterface.Points.DataContracts.PointsPerPointsTypeBalance>();
			points.ForEach(p => p.ClubDescription = club.ClubName);
			return new WalletClubPointsClubItem { MobileUserClub = ClubView(c, club), TotalPoints = points.Sum(p => p.TotalPoints), PointsTypeBalance = points,
				TotalCouponEligibility = ms != null && ms.Valid ? c.S.Coupons.Where(x => x.ChainCode == club.ChainCode && x.ClubCode == club.ClubCode).Sum(x => Math.Max(1, x.EligibilityNumber)) : 0 };
		}

		/// <summary>The coupons of the member's valid memberships, one item a club.</summary>
		static List<WalletSalesCouponItem> Coupons(Call c, Func<Club, bool> which) => c.S.Clubs.Where(which)
			.Where(club => MembershipOf(c, club.ChainCode, club.ClubCode)?.Valid == true)
			.Select(club => new WalletSalesCouponItem { MobileUserClub = ClubView(c, club), WalletSalesCouponsPerItem = c.S.Coupons.Where(x => x.ChainCode == club.ChainCode && x.ClubCode == club.ClubCode).Select(x => Clone<WalletSalesCouponsPerItem>(x)).ToList() })
			.Where(item => item.WalletSalesCouponsPerItem.Count > 0).ToList();

		static RetailChainsModel Chains(Call c, Func<RetailChainModel, bool> which) => new RetailChainsModel { Chains = c.S.Chains.Where(x => x.IsValid && which(x)).ToList() };

		static SalesModel Sales(Call c, Func<SaleModel, bool> which) => new SalesModel
		{
			Sales = c.S.Sales.Where(x => x.IsValid && x.StartDate <= DateTime.Now && DateTime.Now <= x.EndDate && which(x)).ToList(),
			ClubsCategories = CategoriesModel(c),
		};

		static void Clubs()
		{
			Add('O', "MobileUserClubs/GetMobileClubsWithMobileUserClubs", c => new MobileUserClubsModel { MobileUserClubs = c.S.Clubs.Select(x => ClubView(c, x)).ToList(), ClubsCategories = CategoriesModel(c) });
			Add('M', "MobileUserClubs/SynchronizeMobileUserClub", c => FindClub(c, c.Q("chainCode"), c.Q("clubCode")) is Club club ? ClubView(c, club) : null);
			Add('M', "MobileUserClubs/SynchronizeMobileUserClubs", c => true);
			Add('M', "MobileUserClubs/HasMobileUserHaveMissingIdentityClubMembership", c => string.IsNullOrEmpty(c.Member.User.IdentityNumber) && MyMemberships(c).Any(x => x.Valid));
			Add('M', "MobileUserClubs/GetMobileUserValidClubsQuery", c => new MobileUserClubsModel { MobileUserClubs = c.S.Clubs.Where(x => MembershipOf(c, x.ChainCode, x.ClubCode)?.Valid == true).Select(x => ClubView(c, x)).ToList(), ClubsCategories = CategoriesModel(c) });
			Add('M', "MobileUserClubs/EnableMobileUserClubNotifications", c =>
			{
				var club = c.B<MobileUserClubModel>();
				var ms = club == null ? null : MembershipOf(c, club.ChainCode, club.ClubCode);
				if (ms == null) return false;
				ms.IsDeviceNotificationEnabled = club.IsDeviceNotificationEnabled;
				ms.IsProximityNotificationEnabled = club.IsProximityNotificationEnabled;
				return true;
			});
			Add('A', "POSCustomerCard/GetPOSCustomerCardDetails", c => c.S.JoinForms.GetValueOrDefault(c.Q("chainCode")) ?? new POSCustomerCardDetails());
			Add('A', "MobileCampaigns/GetActiveCampaigns", c => c.S.Chains.Find(x => x.ChainCode == c.Q("chainCode"))?.Campaigns ?? new List<string>());
			Add('M', "MobileUserSegments/GetMobileUserSegments", c => MyMemberships(c).Any(x => x.ChainCode == c.Q("chainCode") && x.Valid)
				? c.S.Segments.GetValueOrDefault(c.Q("chainCode")) ?? new List<POSCustomerSegmentsDetails>() : new List<POSCustomerSegmentsDetails>());

			Add('M', "Wallet/GetMobileUserClubPoints", c => c.B<MobileUserClubModel>() is MobileUserClubModel m && FindClub(c, m.ChainCode, m.ClubCode) is Club club ? Points(c, club) : null);
			Add('M', "Wallet/GetClubPoints", c => c.S.Clubs.Where(x => MembershipOf(c, x.ChainCode, x.ClubCode) != null).Select(x => Points(c, x)).ToList());
			Add('M', "Wallet/MobileUserClubPoints", c =>
			{
				var all = c.S.Clubs.Where(x => MembershipOf(c, x.ChainCode, x.ClubCode) != null).Select(x => Points(c, x)).ToList();
				return new WalletClubPointsClubItem { TotalPoints = all.Sum(x => x.TotalPoints), PointsTypeBalance = all.SelectMany(x => x.PointsTypeBalance).ToList(), TotalCouponEligibility = all.Sum(x => x.TotalCouponEligibility) };
			});
			Add('M', "Wallet/GetCouponEligibilitiesForAllChains", c => Coupons(c, x => true));
			Add('M', "Wallet/GetCouponEligibilitiesForSpecificChain", c => Coupons(c, x => x.ChainCode == c.Q("chainCode")));
			Add('M', "Wallet/GetCouponEligibilitiesForSpecificClub", c => Coupons(c, x => x.ChainCode == c.Q("chainCode") && x.ClubCode == c.Q("clubCode")));

			Add('O', "MobileUserSales/GetMobileSales", c => Sales(c, x => true));
			Add('O', "MobileUserSales/GetMobileSalesByChain", c => Sales(c, x => x.ChainCode == c.Q("chainCode")));

			Add('O', "MobileUserChains/GetRetailChains", c => Chains(c, x => true));
			Add('O', "MobileUserChains/GetRetailChainsIfWebStoreExists", c => Chains(c, x => !string.IsNullOrEmpty(x.WebStoreUrl)));
			Add('O', "MobileUserChains/GetRetailChainsWithPrepaidCardsSupport", c => Chains(c, x => !string.IsNullOrEmpty(x.PriPaidUrlAddress)));
			Add('M', "MobileUserChains/GetRetailChainsForUser", c => new MobileUserChainsModel
			{
				IsValidMobileUser = true, IsValidMobileUserChains = true, MobileUser = Profile(c.Member),
				MobileUserChains = Chains(c, x => MyMemberships(c).Any(ms => ms.ChainCode == x.ChainCode)).Chains
					.Select(x => new MobileUserChainModel { MobileUserChain = x, IsProximityNotificationEnabled = c.Member.ChainProximity.GetValueOrDefault(x.ChainCode) }).ToList(),
			});
			Add('M', "MobileUserChains/SetRetailChainsUserLocationNotification", c =>
			{
				if (!c.S.Chains.Any(x => x.ChainCode == c.Q("chainCode"))) return false;
				c.Member.ChainProximity[c.Q("chainCode")] = c.QBool("isProximityNotificationEnabled");
				return true;
			});
		}
	}
}
