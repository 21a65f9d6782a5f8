/*
 * Wraps a single mailing model with two per-row display flags, both false at first. Unlike most
 * view models here, it does not derive from BaseViewModel.
 */
using BrideRia.Models.MobileUserMailing;

namespace BrideRia.Common.ViewModels
{
    public class MobileUserMailingViewModel
    {
        public MobileUserMailingModel MobileUserMailingModel;
        public bool IsSelected, IsOpened;

        public MobileUserMailingViewModel(MobileUserMailingModel mobileUserMailingModel)
        {
            this.MobileUserMailingModel = mobileUserMailingModel;
            this.IsSelected = false;
            this.IsOpened = false;
        }
    }
}
