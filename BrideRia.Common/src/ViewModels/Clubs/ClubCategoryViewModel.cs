/*
 * Pairs a MobileCategoryModel with an IsShow flag that starts false.
 */
using BrideRia.Models.MobileCategories;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class ClubCategoryViewModel
    {
        public MobileCategoryModel CategoryModel { get; set; }
        public bool IsShow { get; set; }
    }
}
