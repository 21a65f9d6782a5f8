/*
 * Prepares the view model for the secret question registration step. It reuses the
 * RegisterViewModel in the ViewModel field when one is set, otherwise creates a new one, then
 * fills its list of question choices.
 */
using BrideRia.Common.Models;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using x = Jalnerio.aNative.Core.IO;

namespace BrideRia.Common.Services.LogIn
{
    public class RegisterSecretQuestionGuiService : BaseGuiService
    {
        /// <summary>
        /// When non-null, PrepareViewModel returns this instance instead of a new model, so its
        /// existing values are kept.
        /// </summary>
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

            InitialiseMenuItems(viewmodel);

            return viewmodel;
        }

        /// <summary>
        /// Replaces any existing list on every preparation, so a reused model never accumulates
        /// duplicates. The list always holds the five texts in this order: QuestionPet,
        /// QuestionStreet, QuestionMother, QuestionSchool, QuestionFriend.
        /// </summary>
        public void InitialiseMenuItems(RegisterViewModel viewModel)
        {
            viewModel.ValidationSecretQuestionList = new List<string>();

            viewModel.ValidationSecretQuestionList.Add(RegisterViewModel.QuestionPet.DisplayValue);
            viewModel.ValidationSecretQuestionList.Add(RegisterViewModel.QuestionStreet.DisplayValue);
            viewModel.ValidationSecretQuestionList.Add(RegisterViewModel.QuestionMother.DisplayValue);
            viewModel.ValidationSecretQuestionList.Add(RegisterViewModel.QuestionSchool.DisplayValue);
            viewModel.ValidationSecretQuestionList.Add(RegisterViewModel.QuestionFriend.DisplayValue);
        } 
    }
}
