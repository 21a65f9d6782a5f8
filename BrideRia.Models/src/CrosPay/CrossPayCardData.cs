using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.CrosPay
{
    /// <summary>
    /// A prepaid card linked to a member and chain, with its balance, status and expiry.
    /// </summary>
    [DataContract]
    public class CrossPayCardData
    {
        /// <summary>
        /// The text fields start as empty strings rather than null, and the card starts with no
        /// pending benefit.
        /// </summary>
        public CrossPayCardData()
        {
            CardNumber = String.Empty;
            Email = String.Empty;
            IdentityNumber = String.Empty;
            Email = String.Empty;
            ChainCode = String.Empty;
            IsPendingBenefit = false;
        }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string IdentityNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public decimal MoneyBalance { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public CrossPayCardStatusEnum Status { get; set; }

        /// <summary>
        /// Indicates if the card is connected to the member and is ready to be used for CrosPay transactions,
        /// or is there a pending benefit which haven't been executed yet.
        /// if IsPendingBenefit = TRUE => we still don't know if this card is valid or not.
        /// if IsPendingBenefit = FALSE => we do know that the card is valid.
        /// </summary>
        [DataMember]
        public Boolean IsPendingBenefit { get; set; }

        /// <summary>
        /// The default DateTime value makes IsValid false.
        /// </summary>
        [DataMember]
        public DateTime ExpirationDate { get; set; }

        [DataMember]
        public int PrePaidClubId { get; set; }

        /// <summary>
        /// Not a DataMember, so it is worked out again on each side from ExpirationDate. Only
        /// expiry is checked, not Status or IsPendingBenefit.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Compares whole days in local time, so a card stays valid through its expiry
                // date. For example, expiry 10th read on the 10th is valid, and read on the 11th
                // is not.
                if (ExpirationDate.Date.CompareTo(DateTime.Now.Date) < 0)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
