/*
 * Describes one filter entry by image, description, code and an IsShow flag. The subclass builds
 * such an entry from a MobileUserClubModel by copying its logo, name and code into the inherited
 * fields.
 */
using BrideRia.Models.MobileCategories;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.MobileUserClubs;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class FilterCategoryViewModel : BaseViewModel
    {
        public string Images;
        public string Description;
        public string Code;

        public bool IsShow;

        public FilterCategoryViewModel(string images, string description, string code, bool isShow)
        {
            Images = images;
            Description = description;
            Code = code;
            IsShow = isShow;
        }

        /// <summary>
        /// Leaves every string null and IsShow false, for callers that fill the fields afterwards.
        /// </summary>
        public FilterCategoryViewModel()
        {

        }
    }



    public class MobileUserClubFilterCategoryViewModel: FilterCategoryViewModel
    {
        public MobileUserClubModel MobileUserClubModel;

        public MobileUserClubFilterCategoryViewModel()
        {
            
        }

        /// <summary>
        /// Copies the three values once, at construction, and leaves IsShow false. A null model
        /// throws NullReferenceException when ClubLogo is read.
        /// </summary>
        public MobileUserClubFilterCategoryViewModel(MobileUserClubModel mobileUserClubModel)
        {
            MobileUserClubModel = mobileUserClubModel;
            Images = MobileUserClubModel.ClubLogo;
            Description = MobileUserClubModel.ClubName;
            Code = MobileUserClubModel.ClubCode;
        }
    }
}
