/*
 * Prepares the password restore screen by creating its view model and filling in the security
 * question text from RegisterViewModel.QuestionMother.
 */
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.LogIn;
using BrideRia.Common.ViewModels.Restore;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
namespace BrideRia.Common.Services.Restore
{
    public class RestoreQuestionGuiService : BaseGuiService
    {
        public async override Task<BaseViewModel> PrepareViewModel()
        {
            RestorePasswordViewModel viewModel = new RestorePasswordViewModel();
            InitialiseMenuItems(viewModel);
            return viewModel;
        }
        /// <summary>
        /// Sets only ValidationQuestion; every other field of the view model is left as it was.
        /// </summary>
        public void InitialiseMenuItems(RestorePasswordViewModel viewModel)
        {
            viewModel.ValidationQuestion = RegisterViewModel.QuestionMother.DisplayValue;
        }
        public async void RestorePassword(RestorePasswordViewModel viewModel)
        {
        }
    }
}
