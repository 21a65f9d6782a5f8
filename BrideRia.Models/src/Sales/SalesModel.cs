/*
 * Holds a list of sales and one category list built from the categories of all their clubs. After
 * Sales is filled, InitializeClubsCategories rebuilds that list, so the constructor must have
 * created both members first.
 */
using BrideRia.Models.MobileCategories;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BrideRia.Models.Sales
{
    [DataContractAttribute]
    public class SalesModel
    {
        /// <summary>
        /// A public field; the constructor starts it as an empty list.
        /// </summary>
        [DataMember]
        public List<SaleModel> Sales;

        
        [DataMember]
        public MobileCategoriesModel ClubsCategories { get; set; }

        /// <summary>
        /// Clears the categories, adds each sale's club categories unless that CategoryCode is
        /// already present, then sorts by description. Sale A with codes 1 and 2 and sale B with
        /// codes 2 and 3 give 1, 2, 3, and code 2 keeps the category object from A.
        /// </summary>
        public void InitializeClubsCategories()
        {
            //clean categories

            ClubsCategories.Categories.Clear();

            //run on all categories of sales and add them to categories model
            foreach (var sale in this.Sales)
            {
                foreach (var categoryForSale in sale.SaleClubs.ClubsCategories.Categories)
                {
                    // All returns true on an empty list, so the first category seen is always
                    // added; the check scans the whole list for each candidate.
                    if (ClubsCategories.Categories.All(item => item.CategoryCode != categoryForSale.CategoryCode))
                    {
                        ClubsCategories.Categories.Add(categoryForSale);
                    }
                }
            }


            //order categories by description
            ClubsCategories.Categories = ClubsCategories.Categories.OrderBy(o => o.CategoryDescription).ToList();
        }

        public SalesModel()
        {
            Sales = new List<SaleModel>();
            ClubsCategories = new MobileCategoriesModel();
        }
    }
}
