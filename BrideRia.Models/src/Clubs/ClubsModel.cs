/*
 * Serializable container for clubs and their merged categories; call InitializeClubsCategories
 * after filling Clubs to rebuild the merged list.
 */
using BrideRia.Models.Authentication;
using BrideRia.Models.MobileCategories;
using BrideRia.Models.POSCustomers;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BrideRia.Models.Clubs
{
    [DataContract]
    public class ClubsModel
    {
        public ClubsModel()
        {
            Clubs = new List<ClubModel>();
            ClubsCategories = new MobileCategoriesModel();
        }

        #region Properties

        [DataMember]
        public List<ClubModel> Clubs { get; set; }

        [DataMember]
        public MobileCategoriesModel ClubsCategories { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds ClubsCategories from scratch: clears it, adds every club's categories keeping
        /// the first per CategoryCode, then sorts by CategoryDescription; each club's
        /// ClubCategories must be set. Example: clubs with codes A,B and B,C give A,B,C, with B
        /// taken from the first club.
        /// </summary>
        public void InitializeClubsCategories()
        {
            ClubsCategories.Categories.Clear();
            foreach (var club in Clubs)
            {
                foreach (var category in club.ClubCategories.Categories)
                {
                    if (ClubsCategories.Categories.All(item => item.CategoryCode != category.CategoryCode))
                    {
                        ClubsCategories.Categories.Add(category);
                    }
                }
            }
            ClubsCategories.Categories = ClubsCategories.Categories.OrderBy(o => o.CategoryDescription).ToList();

        }

        #endregion

    }
}
