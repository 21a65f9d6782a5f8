/*
 * Gathers a mobile user's clubs and a combined list of their categories with no duplicates.
 * ClubsCategories is not kept up to date as clubs change, so InitializeClubsCategories must be
 * called after MobileUserClubs is filled.
 */
namespace BrideRia.Models.MobileUserClubs
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using BrideRia.Models.MobileCategories;

    [DataContract]
    public class MobileUserClubsModel
    {

        [DataMember]
        public List<MobileUserClubModel> MobileUserClubs { get; set; }

        [DataMember]
        public MobileCategoriesModel ClubsCategories { get; set; }

        /// <summary>
        /// Rebuilds ClubsCategories from scratch, keeping the first category seen for each
        /// CategoryCode and then sorting by CategoryDescription. For example, clubs with codes A,B
        /// and B,C give A, the first club's B, and C, in description order.
        /// </summary>
        public void InitializeClubsCategories()
        {
            this.ClubsCategories.Categories.Clear();

            foreach (MobileUserClubModel clubModel in MobileUserClubs)
            {
                foreach (var mobileCategoryModel in clubModel.ClubCategories.Categories)
                {
                    if (this.ClubsCategories.Categories.All(item => item.CategoryCode != mobileCategoryModel.CategoryCode))
                    {
                        this.ClubsCategories.Categories.Add(mobileCategoryModel);
                    }
                }
            }

            this.ClubsCategories.Categories = this.ClubsCategories.Categories.OrderBy(o => o.CategoryDescription).ToList();
        }

        public MobileUserClubsModel()
        {
            this.MobileUserClubs = new List<MobileUserClubModel>();
            this.ClubsCategories = new MobileCategoriesModel();
        }
    }
}
