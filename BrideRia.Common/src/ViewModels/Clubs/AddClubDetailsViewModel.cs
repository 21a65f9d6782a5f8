/*
 * Holds the state of a club membership step that collects customer details and takes a web
 * payment. It carries static LocaleString texts, the club and transaction, per-position customer
 * inputs, and the payment initialization and transaction responses. Almost every member is a
 * public field or auto-property that callers set and read. The class has only two members with
 * logic: IsClubRegulationsRequired, which derives its answer from Club, and InsertOrUpdate, which
 * is the only shown writer for DataPosCustomer and keeps at most one value per position.
 */
using System.Collections.Generic;
using BrideRia.Models.Clubs;
using BrideRia.Models.Communication;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;
using WeldaNia.Common.POSCustomers;
using GenderDTO = BrideRia.Models.Clubs.GenderDTO;
using WeldaNia.Common.Transactions;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class AddClubDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Each text is a static LocaleString built from a key string, so all instances share the
        /// same objects. Every key equals its field name except AddClubTitle, whose key is AddClub.
        /// </summary>
        public static LocaleString 
           PayContinue = new LocaleString("PayContinue"),
           Return = new LocaleString("Return"),
           AddClubTitle = new LocaleString("AddClub"),
           Connection = new LocaleString("Connection"),
           Continue = new LocaleString("Continue"),
           Male = new LocaleString("Male"),
           Female = new LocaleString("Female"),
           Other = new LocaleString("Other"),
            ChooseGender = new LocaleString("ChooseGender"),

            HelloTextAddClubDetails = new LocaleString("HelloTextAddClubDetails"),
            DetailsClubBay = new LocaleString("DetailsClubBay"),

            MembershipRenew = new LocaleString("MembershipRenew"),
            MembershipExtendValidity = new LocaleString("MembershipExtendValidity"),
            CostClubConnection = new LocaleString("CostClubConnection"),
            ContinuedPayment = new LocaleString("ContinuedPayment"),

            ClubRenew = new LocaleString("ClubRenew"),
            ClubExtendValidity = new LocaleString("ClubExtendValidity"),
            CompleteInformation = new LocaleString("CompleteInformation"),
            MakeSureInformation = new LocaleString("MakeSureInformation"),


            PaySuccess = new LocaleString("PaySuccess"),
            PayCancelled = new LocaleString("PayCancelled"),
            TransactionNumber = new LocaleString("TransactionNumber"),
            PayError = new LocaleString("PayError"),
            PayErrorChains = new LocaleString("PayErrorChains"),
            ApprovalTerms = new LocaleString("ApprovalTerms"),
            Approval = new LocaleString("Approval"),

            PaymentInitializationError = new LocaleString("PaymentInitializationError"),
            PaymentInitializationUnknownError = new LocaleString("PaymentInitializationUnknownError"),
            DefaultDate = new LocaleString("DefaultDate"),


            FillMissingDetails = new LocaleString("FillMissingDetails"),

            WebPayTitle = new LocaleString("WebPayTitle"),
            PaymentNoticeTitle = new LocaleString("PaymentNoticeTitle"),

            Select = new LocaleString("Select"),
            SelectDate = new LocaleString("SelectDate"),
            Ok = new LocaleString("Ok"),


            JoinSuccess = new LocaleString("JoinSuccess"),
            Cost = new LocaleString("Cost"),
            Money = new LocaleString("Money"),
            TryAgain = new LocaleString("TryAgain"),
            PurchaseFaild = new LocaleString("PurchaseFaild"),
            PurchaseSuccess = new LocaleString("PurchaseSuccess"),
            ApprovalNumber = new LocaleString("ApprovalNumber"),
            WereSendAcceptance = new LocaleString("WereSendAcceptance"),
            Finish = new LocaleString("Finish"),
            Exit = new LocaleString("Exit");


        public Transaction Transaction { get; set; }
        /// <summary>
        /// With no initializer, InitialPOSCustomerDetails, POSCustomerCards, Transaction, Club and
        /// both payment responses stay null until a caller assigns them.
        /// </summary>
        public POSCustomerDetails InitialPOSCustomerDetails;
        /// <summary>
        /// HintPosCustomer and genders start as empty lists, so callers can add to them without a
        /// null check.
        /// </summary>
        public List<string> HintPosCustomer = new List<string>();
        /// <summary>
        /// GenderDTO here is the BrideRia.Models.Clubs type chosen by the using alias, not a
        /// same-named type from another imported namespace.
        /// </summary>
        public List<GenderDTO> genders = new List<GenderDTO>();
        public List<POSCustomerCardFieldsDetails> POSCustomerCards;

       
        /// <summary>
        /// Keyed by an int position. InsertOrUpdate writes it and keeps one string per position.
        /// </summary>
        public Dictionary<int, string> DataPosCustomer = new Dictionary<int, string>();
        public string gender;
        public string FinalTransactionNumber;
        public ClubMemberShipTransactionTypeEnum ClubMemberShipTransactionType { get; set; }
        public MobileUserClubModel Club { get; set; }
        public bool ShowShareFacebook;
        public WebPaymentInitializationResponse WebPaymentInitializationResponse;
        public WebPaymentTransactionRespons webPaymentTransactionRespons;
        public FacebookModel Facebook;
        public string PaymentExtraData { get; set; }


        /// <summary>
        /// Recomputed on each read, so it follows later changes to Club. Example: if Club is null,
        /// the ?. operator gives null, IsNullOrEmpty returns true, and the property is false. An
        /// empty link also gives false. Only a non-empty link gives true.
        /// </summary>
        public bool IsClubRegulationsRequired
        {
            get { return !string.IsNullOrEmpty(Club?.ClubRegulationsPageLink); }
        }

        /// <summary>
        /// Adds the item when the position has no entry and otherwise replaces the stored value.
        /// For example, InsertOrUpdate(2, "a") then InsertOrUpdate(2, "b") leaves a single entry, 2
        /// → "b". Any int is accepted as a position, and a null item is stored as an ordinary
        /// value.
        /// </summary>
        public void InsertOrUpdate(int position, string item)
        {
            if (!DataPosCustomer.ContainsKey(position))
            {
                DataPosCustomer.Add(position, item);
                return;
            }
            DataPosCustomer[position] = item;
        }

    }
}
