/*
 * Groups the sale coupons of one club in a wallet: each group holds the user's club and a list of
 * coupon entries. Each entry has its code, eligibility number, the sale it activates and its
 * expiry date, plus text and image paths for showing it in a grid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class WalletSalesCouponItem
    {
        [DataMember]
        public MobileUserClubs.MobileUserClubModel MobileUserClub { get; set; }
        /// <summary>
        /// A public field set by its initializer for new instances; the data contract serializer
        /// does not run initializers, so after deserialization the list comes from the payload.
        /// </summary>
        [DataMember]
        public List<WalletSalesCouponsPerItem> WalletSalesCouponsPerItem = new List<WalletSalesCouponsPerItem>();
       
    }
    [DataContractAttribute]
    public class WalletSalesCouponsPerItem
    {
       
        
        [DataMember]
        public string CouponCode { get; set; }
        [DataMember]
        public int EligibilityNumber { get; set; } 
        [DataMember]
        public string ActivateSaleCode { get; set; } 
        [DataMember]
        public DateTime ExpiredDate { get; set; }


        #region --GridView Properties--
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Details { get; set; }
        [DataMember]
        public string Amount { get; set; }
        [DataMember]
        public string ImagePath { get; set; }
        [DataMember]
        public string BarcodeCouponPath { get; set; }
        #endregion

        /// <summary>
        /// Stored as an int, while the nested Type enum below numbers Coupon as 0 and Sales as 1;
        /// nothing here converts between the two.
        /// </summary>
        [DataMember]
        public int TypeSalesCoupon { get; set; }
        public enum Type
        {
            Coupon,
            Sales
        }
    }
}
