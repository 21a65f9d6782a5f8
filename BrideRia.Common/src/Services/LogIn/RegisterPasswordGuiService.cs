/*
 * Supplies the view model for the password registration screen. PrepareViewModel returns the
 * RegisterViewModel already placed in the ViewModel field, keeping its values, or a new one when
 * the field is null.
 */
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.LogIn
{
    public class RegisterPasswordGuiService : BaseGuiService
    {
        public RegisterViewModel ViewModel;
    
        protected override IView CurrentView
        { get { return AppShell.Current.GetCurrrentView(); } }

        public override async Task<BaseViewModel> PrepareViewModel()
        {
            RegisterViewModel viewmodel = new RegisterViewModel();

            if (ViewModel != null)
            {
                viewmodel = ViewModel;
            }

            return viewmodel;
        }
    }
}
