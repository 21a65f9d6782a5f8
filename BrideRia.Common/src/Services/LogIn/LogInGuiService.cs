/*
 * Handles sign-in for the app: a security-question route that resets the password to a random
 * value and logs in with it, a direct credential login (AuthLogin), and a login with an external
 * provider token. GetSecureQuestion must complete on the same instance before LogIn, because it
 * stores the server's question set in securityQuestionsReturn and LogIn uses that to choose which
 * answer slot to fill. A successful login stores a BrideRiaUser built from the response in
 * AppCache.CurrentMobileUser and refreshes the current view. Responses that are pending email or
 * cellular confirmation hand off to RegisterRegulationGuiService confirmation flows. External
 * logins for unregistered accounts are sent on to email registration.
 */
using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Common.Globals;
using BrideRia.Common.Models;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.ViewModels.LogIn;
using Newtonsoft.Json;
using Jalnerio.aNative.Core.Logger;
using BrideRia.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.LogIn
{
    public class LogInGuiService : BaseGuiService
    {
        public LogInViewModel ViewModel;
        /// <summary>
        /// Set by GetSecureQuestion and read by LogIn. It holds nothing until GetSecureQuestion has
        /// run.
        /// </summary>
        private SecurityQuestionsReturnModel securityQuestionsReturn;

        /// <summary>
        /// The first call creates the view model and stores it in ViewModel, and later calls return
        /// that same instance, so input already entered on the screen survives.
        /// </summary>
        public override async Task<BaseViewModel> PrepareViewModel()
        {
            var viewModel = new LogInViewModel();

            if (ViewModel != null)
            {
                viewModel = ViewModel;
            }
            else
            {
                ViewModel = viewModel;
            }

            return viewModel;
        }

        public async void LogIn(LogInViewModel viewModel, Action didLoginAction = null)
        {
            OnStart();

            try
            {
                var securityAnswers = new SecurityAnswersModel();

                // The cellular number serves as the user name for both the reset and the login
                // that follows.
                securityAnswers.UserName = viewModel.User.CellularNumber;

                // Fills only the slot of the first non-empty question, in the same order
                // GetSecureQuestion used to pick the displayed question, so the answer matches it.
                // If the first question is empty and the second is set, the answer goes to
                // SecondSecureA.
                if (!string.IsNullOrEmpty(securityQuestionsReturn.FirstSecureQ))
                {
                    securityAnswers.FirstSecureA = viewModel.Answer;
                }
                else if (!string.IsNullOrEmpty(securityQuestionsReturn.SecondSecureQ))
                {
                    securityAnswers.SecondSecureA = viewModel.Answer;
                }
                else if (!string.IsNullOrEmpty(securityQuestionsReturn.ThirdSecureQ))
                {
                    securityAnswers.ThirdSecureA = viewModel.Answer;
                }

                // The reset sets a new random password with a matching confirmation. It is kept
                // only in memory and used at once for the login below.
                securityAnswers.NewPassword = RegisterRegulationGuiService.RandomPassword();
                securityAnswers.ConfirmNewPassword = securityAnswers.NewPassword;

                var result = await AuthenticationService.ResetPassword(securityAnswers);

                if (result)
                {
                    var authUser = new AuthenticationLoginUserDTO();

                    authUser.UserName = securityAnswers.UserName;
                    authUser.Password = securityAnswers.NewPassword;

                    // A fresh instance is enough because AuthLogin reads none of this instance's
                    // fields.
                    var loginService = new LogInGuiService();

                    var loginResult = await loginService.AuthLogin(authUser);

                    // On false, AuthLogin has already shown the failure and waited, so nothing
                    // more happens here.
                    if (loginResult)
                    {
                        if (didLoginAction != null)
                        {
                            didLoginAction();
                        }
                        // Back to main menu after login
                        AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", true);

                        // Short pause so the navigation settles before the new current view is
                        // refreshed.
                        await Task.Delay(500);

                        AppShell.Current.GetCurrrentView().Refresh();

                        // Follow-up loads run without being awaited, and the task from
                        // GetChainsGiftCards is discarded, so login completes while they run.
                        new ClubsGuiService().RefreshClubs(null, true, false, null, null);

                        GiftCardsService.GetChainsGiftCards(Global.ApiAddress);

                        AppCache.CheckIfPendingBenefitsExists();

                        AppCache.CheckIfMobileUserHaveMissingIdentityClubMembership();

                        ServiceProvider.GetService<IBrideRiaAppShell>().ConfigureBeaconManager();
                    }
                }
                else
                {
                    // A false reset result means the security answer was rejected.
                    AlertDialog.Current.Failed(LogInViewModel.WrongAnswer.DisplayValue, 3000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                AlertDialog.Current.Failed("", 3000);
            }
        }

        /// <summary>
        /// Fills in the client credentials, the device id from GetImei, application code "0", and
        /// extended data in the form "APIVersion:[v],VersionDate:[d]" from the Global values.
        /// Returns true only on Succeeded. Every other path, including exceptions, hides the
        /// progress alert, waits 4 s and returns false.
        /// </summary>
        public async Task<bool> AuthLogin(AuthenticationLoginUserDTO authenticationLoginUser)
        {
            AlertDialog.Current.ShowProgress(RegisterViewModel.Connecting.DisplayValue);

            authenticationLoginUser.ClientId = "YOUR_CLIENT_ID";
            authenticationLoginUser.ClientSecret = "YOUR_CLIENT_SECRET";
            authenticationLoginUser.DeviceMacAddress = AppShell.Current.GetImei();
            authenticationLoginUser.ApplicationCode = "0";
            authenticationLoginUser.AuthenticationExtendedData = string.Format("APIVersion:[{0}],VersionDate:[{1}]", Global.APIVersion, Global.VersionDate);

            // The notification id is optional. It is sent only when the file exists, and the file
            // is read as JSON of NotificationId with its Id taken.
            if (global::Jalnerio.aNative.Core.IO.File.Current.Exists(NotificationId.UserNotificationIdFile))
            {
                var notificationId = global::Jalnerio.aNative.Core.IO.File.Current.ReadAllText(NotificationId.UserNotificationIdFile);
                authenticationLoginUser.NotificationId = JsonConvert.DeserializeObject<NotificationId>(notificationId).Id;

            }

            try
            {
                var authenticationLoginResponse = await AuthenticationService.Login(authenticationLoginUser);

                if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.Succeeded)
                {
                    var user = new BrideRiaUser()
                    {
                        FirstName = authenticationLoginResponse.firstName,
                        LastName = authenticationLoginResponse.lastName,
                        CellularNumber = authenticationLoginResponse.userName
                    };

                    AppCache.CurrentMobileUser = user;

                    AppShell.Current.GetCurrrentView().Refresh();

                    AlertDialog.Current.Succeeded(RegisterViewModel.LoginSucceeded.DisplayValue, 4000);

                    // Wait for the view to update
                    await Task.Delay(4000);

                    // The success path returns before the HideProgress call at the end of the
                    // method.
                    return true;
                }
                else
                {
                    var error = RegisterViewModel.LoginFailed.DisplayValue;

                    // The pending email and cellular branches pass their message to the
                    // confirmation flow instead of showing a failure alert. Errors from those
                    // flows are logged and swallowed.
                    if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.PendingForEmailConfirmation)
                    {
                        try
                        {
                            error = RegisterViewModel.PendingForEmailConfirmation.DisplayValue;
                            await RegisterRegulationGuiService.ConfirmMyEmail(authenticationLoginUser.UserName, error);
                        }
                        catch (Exception e)
                        {
                            Log.Current.LogError(e);
                        }
                    }
                    else if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.PendingForCellularNumberConfirmation)
                    {
                        try
                        {
                            error = RegisterViewModel.PendingForCellularNumberConfirmation.DisplayValue;
                            await RegisterRegulationGuiService.ConfirmMyCellularNumber(authenticationLoginUser.UserName, error);
                        }
                        catch (Exception e)
                        {
                            Log.Current.LogError(e);
                        }
                    }
                    else if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.WrongUserNameOrPassword)
                    {
                        // Wrong credentials are shown with the wrong-answer text, since this route
                        // follows a security-question reset.
                        error = RegisterViewModel.WrongAnswer.DisplayValue;
                        AlertDialog.Current.Failed(error, 5000);
                        Log.Current.LogError(error);
                    }
                    else
                    {
                        error = RegisterViewModel.LoginFailed.DisplayValue;
                        Log.Current.LogError(error);
                        AlertDialog.Current.Failed(error, 5000);
                    }
               }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed((IView)null);
            }
            // Reached by every path except success: the progress alert is hidden, then a 4 s wait
            // before returning false.
            AlertDialog.Current.HideProgress();
            await Task.Delay(4000);
            return false;
        }

        /// <summary>
        /// Moves on by result. Succeeded closes the login dialog and refreshes the view.
        /// NotRegistered closes the dialog and opens email registration. Any other value is logged
        /// with its error type and shown as a failed entry.
        /// </summary>
        public async void ExternalAccessTokenLogIn(LogInViewModel viewModel)
        {
            try
            {
                OnStart();

                var loginUser = new ExternalLoginUserDTO();

                loginUser.ExternalAccessToken = viewModel.User.ExternalAccessToken;
                loginUser.ExternalProvider = viewModel.User.ExternalProvider;
                loginUser.ExternalId = viewModel.User.ExternalId;

                var service = new LogInGuiService();
                var loginResponse = await service.ExternalAuthLogin(loginUser);

                if (loginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.Succeeded)
                {
                    // Hide login dialog
                    AppCache.HideLoginDialog();

                    await Task.Delay(500);

                    AppShell.Current.GetCurrrentView().Refresh();
                }
                else if (loginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.NotRegistered)
                {
                    // Hide login dialog
                    AppCache.HideLoginDialog();

                    // continue to register a new account
                    var registerViewModel = new RegisterViewModel();

                    // Passes on the external token, provider and id so registration can reuse
                    // them.
                    registerViewModel.User = viewModel.User;

                    AppShell.Navigate(new RegisterEmailGuiService { ViewModel = registerViewModel }, "RegisterEmail");
                }
                else
                {
                    var alertMessage = string.Format("ExternalAccessTokenLogIn failed. loginResponse.ErrorType: {0}", loginResponse.ErrorType);
                    Log.Current.LogError(alertMessage);
                    AlertDialog.Current.Failed(LogInViewModel.FailedEnter.DisplayValue, 3000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                AlertDialog.Current.Failed(LogInViewModel.FailedEnter.DisplayValue, 3000);
            }
        }

        /// <summary>
        /// Sends the external token login and returns the server's response so the caller can
        /// branch on ErrorType. The response starts as FailedToConnetToServer, and that is what is
        /// returned if the service call throws.
        /// </summary>
        public async Task<AuthenticationLoginResponseDTO> ExternalAuthLogin(ExternalLoginUserDTO externalLoginUser)
        {
            AlertDialog.Current.ShowProgress(RegisterViewModel.Connecting.DisplayValue);

            externalLoginUser.ClientId = "YOUR_CLIENT_ID";
            externalLoginUser.ClientSecret = "YOUR_CLIENT_SECRET";
            externalLoginUser.DeviceMacAddress = AppShell.Current.GetImei();

            var authenticationLoginResponse = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.FailedToConnetToServer);

            try
            {
                authenticationLoginResponse = await AuthenticationService.ExternalAccessTokenLogin(externalLoginUser);

                if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.Succeeded)
                {
                    var user = new BrideRiaUser()
                    {
                        FirstName = authenticationLoginResponse.firstName,
                        LastName = authenticationLoginResponse.lastName,
                        CellularNumber = authenticationLoginResponse.userName
                    };

                    AppCache.CurrentMobileUser = user;

                    AppShell.Current.GetCurrrentView().Refresh();

                    AlertDialog.Current.Succeeded(RegisterViewModel.LoginSucceeded.DisplayValue, 4000);

                    // Wait for the view to update
                    await Task.Delay(4000);

                    return authenticationLoginResponse;
                }
                else
                {
                    var error = RegisterViewModel.LoginFailed.DisplayValue;

                    if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.PendingForEmailConfirmation)
                    {
                        error = RegisterViewModel.PendingForEmailConfirmation.DisplayValue;

                        try
                        {
                            // ExternalId stands in for the user name in the confirmation flows.
                            // Any exception from them is ignored without logging.
                            await RegisterRegulationGuiService.ConfirmMyEmail(externalLoginUser.ExternalId, error);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.PendingForCellularNumberConfirmation)
                    {
                        error = RegisterViewModel.PendingForCellularNumberConfirmation.DisplayValue;

                        try
                        {
                            await RegisterRegulationGuiService.ConfirmMyCellularNumber(externalLoginUser.ExternalId, error);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (authenticationLoginResponse.ErrorType == AuthenticationLoginErrorTypeEnum.NotRegistered)
                    {
                        // NotRegistered returns at once with no error alert and no 4 s wait, so
                        // the caller can go straight to registration.
                        AlertDialog.Current.HideProgress();
                        return authenticationLoginResponse;
                    }

                    // Both pending cases and any other failure are logged and shown for 4 s.
                    Log.Current.LogError(error);
                    AlertDialog.Current.Failed(error, 4000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                Failed((IView)null);
            }
            catch
            {
                Log.Current.LogError("ExternalAuthLogin Genneral Error");
                Failed((IView)null);
            }

            // Wait a bit
            await Task.Delay(4000);

            return authenticationLoginResponse;
        }

        /// <summary>
        /// Chooses the first non-empty of the three questions, in order, and shows it. If all are
        /// empty the user is reported as unknown. A null response, or an exception, shows a failure
        /// with an empty message. LogIn relies on the stored securityQuestionsReturn afterwards.
        /// </summary>
        public async Task GetSecureQuestion(LogInViewModel viewModel)
        {
            try
            {
                OnStart();

                await Task.Delay(500);

                securityQuestionsReturn = await AuthenticationService.GetSecurityQuestion(viewModel.User.CellularNumber);

                if (securityQuestionsReturn != null)
                {
                    if (!string.IsNullOrEmpty(securityQuestionsReturn.FirstSecureQ))
                    {
                        viewModel.Question = securityQuestionsReturn.FirstSecureQ;
                    }
                    else if (!string.IsNullOrEmpty(securityQuestionsReturn.SecondSecureQ))
                    {
                        viewModel.Question = securityQuestionsReturn.SecondSecureQ;
                    }
                    else if (!string.IsNullOrEmpty(securityQuestionsReturn.ThirdSecureQ))
                    {
                        viewModel.Question = securityQuestionsReturn.ThirdSecureQ;
                    }

                    // The progress alert is hidden only when a question was found. Otherwise the
                    // failure alert replaces it.
                    if (!string.IsNullOrEmpty(viewModel.Question))
                    {
                        AlertDialog.Current.HideProgress();
                    }
                    else
                    {
                        AlertDialog.Current.Failed(RegisterViewModel.UnknownUser.DisplayValue, 3000);
                    }
                }
                else
                {
                    AlertDialog.Current.Failed("", 3000);
                }
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
                AlertDialog.Current.Failed("", 3000);
            }
        }
    }
}
