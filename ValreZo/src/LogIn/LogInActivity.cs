/*
 * Runs a login screen with three sign-in routes: a phone number followed by a security question,
 * Facebook, and Google. OnCreate inflates the layout, loads the view model from the intent, wires
 * the views, and configures both external providers at the end. The phone route takes two Connect
 * clicks: the first fetches a question into viewModel, and the second sends the answer. Facebook
 * and Google results come back through OnActivityResult. Both fill viewModel.User with provider
 * token data and hand it to guiService.ExternalAccessTokenLogIn. googleSignInAccount is stored by
 * HandleSignInResult and read later by OnConnected.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Models;
using BrideRia.Common.ViewModels.LogIn;
using BrideRia.ServiceInterface.UserManagement;
using ValreZo.Main;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Facebook;
using Android.Gms.Auth;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Common.Images;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Services.Restore;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;

namespace ValreZo.LogIn
{
    /// <summary>
    /// Portrait only, with AdjustResize so the window shrinks when the soft keyboard opens; the
    /// scroll-to-bottom handlers set in OnCreate depend on that resize.
    /// </summary>
    [Activity(Theme = "@style/Theme.Transparent", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
    public class LogInActivity : BaseActivity, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
    {
        TextView question;
        CustomValidateEditText answer;
        CustomValidateEditText userId;
        Button connect;
        Xamarin.Facebook.Login.Widget.LoginButton connectFacebook;
        /// <summary>
        /// Holds the user being built, the security question and the answer; OnCreate replaces it
        /// with the result of LoadViewModel.
        /// </summary>
        public LogInViewModel viewModel;
        TextView restoreText;
        TextView registerText;
        ImageView closeImage;
        TextView logInText;


        LogInGuiService guiService;
        ScrollView scrollScreen;
        Xamarin.Facebook.ICallbackManager callbackManager;
        SignInButton connectGoogle;
        GoogleApiClient googleApiClient;
        /// <summary>
        /// Set only when a Google sign-in succeeds and set to null when one fails; OnConnected
        /// reads its Email, Id and names after the client connects.
        /// </summary>
        GoogleSignInAccount googleSignInAccount;
        /// <summary>
        /// Request code shared by the Google sign-in intent and by connection-failure resolution,
        /// so both outcomes arrive in OnGoogleActivityResult.
        /// </summary>
        const int GoogleCode = 9001;

        #region Setup

        /// <summary>
        /// Each result is offered to both handlers: the Facebook callback manager matches it
        /// against its own requests, and the Google handler acts only on GoogleCode.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            SafeExecute.Action(() =>
            {
                OnFacebookActivityResult(requestCode, resultCode, data);
                OnGoogleActivityResult(requestCode, resultCode, data);
            });
        }

        private void OnGoogleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == GoogleCode)
            {
                // Any result code other than Ok, such as the user backing out of the account
                // picker, shows the Google error alert and logs the code.
                if (resultCode == Result.Ok)
                {
                    GoogleSignInResult result = Auth.GoogleSignInApi.GetSignInResultFromIntent(data);
                    HandleSignInResult(result);
                }
                else
                {
                    SafeExecute.Action(() =>
                    {
                        AlertDialog.Current.ShowAlert($"{LogInViewModel.GoogleLogInTitle.DisplayValue}\r\n", LogInViewModel.GoogleLogInErrorMessage.DisplayValue, LogInViewModel.Close.DisplayValue);
                        Log.Current.LogError($"OnGoogleActivityResult: resultCode:{resultCode}");
                    });
                }
            }
        }

        /// <summary>
        /// On success the account is kept, and Connect is called; the rest of the Google flow
        /// continues in OnConnected or OnConnectionFailed, not here.
        /// </summary>
        public void HandleSignInResult(GoogleSignInResult result)
        {
            if (result.IsSuccess)
            {
                Log.Current.LogError("Google Login Success. Connecting.");
                googleSignInAccount = result.SignInAccount;
                googleApiClient.Connect();
            }
            else
            {
                Log.Current.LogError("Google Login Failed.");
                googleSignInAccount = null;
                AlertDialog.Current.ShowAlert($"{LogInViewModel.GoogleLogInTitle.DisplayValue}\r\n", LogInViewModel.GoogleLogInFailedMessage.DisplayValue, LogInViewModel.Close.DisplayValue);
            }
        }

        /// <summary>
        /// Dispatches to the FacebookCallback registered in ConfigFacebookLogin, so callbackManager
        /// must have been created by the end of OnCreate.
        /// </summary>
        void OnFacebookActivityResult(int requestCode, Result resultCode, Intent data)
        {
            callbackManager.OnActivityResult(requestCode, (int)resultCode, data);
        }

        /// <summary>
        /// Leaving the screen plays no enter animation for the next screen and slides this one
        /// down, the reverse of the slide-up used on open.
        /// </summary>
        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.activity_slide_out_down_animation);
        }

        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.activity_slide_up_animation, Resource.Animation.activity_slide_out_down_animation);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SafeExecute.Action(() =>
            {
                // The layout set below contains a Facebook LoginButton, and the SDK is initialised
                // before that layout is inflated.
                Xamarin.Facebook.FacebookSdk.SdkInitialize(Android.App.Application.Context);
            });

            // Both layouts must define the same view IDs, because the same FindViewById calls
            // follow for either one.
            if (AppShell.RTLDirection)
            {
                this.SetContentView(Resource.Layout.activity_log_inLayout_RTL);
            }
            else
            {
                this.SetContentView(Resource.Layout.activity_log_inLayout);
            }

            scrollScreen = FindViewById<ScrollView>(Resource.Id.scroll);
            question = FindViewById<TextView>(Resource.Id.question);
            userId = FindViewById<CustomValidateEditText>(Resource.Id.userId);
            answer = FindViewById<CustomValidateEditText>(Resource.Id.answer);
            connect = FindViewById<Button>(Resource.Id.connect);
            connectFacebook = FindViewById<Xamarin.Facebook.Login.Widget.LoginButton>(Resource.Id.connectFacebook);
            restoreText = FindViewById<TextView>(Resource.Id.restoreText);
            registerText = FindViewById<TextView>(Resource.Id.registerText);
            logInText = FindViewById<TextView>(Resource.Id.logInText);
            // The close icon has the ID scanCameraImage in the layout; clicking it only finishes
            // the activity.
            closeImage = FindViewById<ImageView>(Resource.Id.scanCameraImage);
            connectGoogle = FindViewById<SignInButton>(Resource.Id.connectGoogle);

            SafeExecute.Action(() =>
            {
                // The current field, null on first creation, is passed together with the intent;
                // the result is cast to LogInViewModel.
                viewModel = (LogInViewModel)AndroidGuiService.LoadViewModel(this.viewModel, this.Intent);
                guiService = new LogInGuiService();

                this.Window.SetLayout(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                userId.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                answer.isLimitedLenght = true;
                // The answer field is capped at 100 characters by the input filter, on top of the
                // isLimitedLenght flag.
                answer.editText.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(100) });
                answer.SetType(CustomValidateEditText.TypeText.Name);
                closeImage.Click += (e, i) => { Finish(); };
                ShowKeyboard(userId.editText);

                // Invisible keeps the register link's space in the layout, so the form does not
                // shift when it is hidden for a returning user.
                if (AppCache.HasMobileUserLoggedIn)
                {
                    registerText.Visibility = ViewStates.Invisible;
                }
                else
                {
                    registerText.Visibility = ViewStates.Visible;
                }

                userId.editText.Hint = RegisterViewModel.UserNameHint.DisplayValue;
                answer.editText.Hint = LogInViewModel.SecurityAnswerHint.DisplayValue;
                connect.Text = LogInViewModel.ConnectHint.DisplayValue;
                restoreText.Text = LogInViewModel.RestorePasswordHint.DisplayValue;
                registerText.Text = LogInViewModel.FirstTime.DisplayValue + " " + LogInViewModel.RegisterHint.DisplayValue;
                registerText.PaintFlags = registerText.PaintFlags | Android.Graphics.PaintFlags.UnderlineText;
                logInText.Text = LogInViewModel.DetailsLogIn.DisplayValue;


                // Scrolling to the bottom on focus, and on every global layout pass below, keeps
                // the fields and Connect visible after the keyboard resizes the window.
                userId.editText.FocusChange += (e, i) =>
                {
                    scrollScreen.FullScroll(FocusSearchDirection.Down);
                };
                answer.editText.FocusChange += (e, i) =>
                {
                    scrollScreen.FullScroll(FocusSearchDirection.Down);
                };
                connect.Enabled = true;
                connect.SetBackgroundResource(Resource.Drawable.topCornerLeftRoundButton);

                connectFacebook.Click += ConnectFacebookOnClick;
                connectGoogle.Click += GoogleButtonOnClick;

                // This fires on every layout pass for the lifetime of the view, so any relayout
                // snaps the scroll back to the bottom.
                scrollScreen.ViewTreeObserver.GlobalLayout += (sender, e) =>
                {
                    scrollScreen.FullScroll(FocusSearchDirection.Down);
                };

                // Each handler is attached only while the view has no click listener, which stops
                // a second attachment from running the same action twice.
                if (!registerText.HasOnClickListeners)
                {
                    registerText.Click += registerTextOnClick;
                }
                if (!restoreText.HasOnClickListeners)
                {
                    restoreText.Click += RestoreTextOnClick;
                }
                if (!answer.editText.HasOnClickListeners)
                {
                    answer.editText.Click += AnswerOnClick;
                }
                if (!connect.HasOnClickListeners)
                {
                    connect.Click += ConnectOnClick;
                }

                connect.Enabled = true;
                connect.SetBackgroundResource(Resource.Drawable.topCornerLeftRoundButton);

                // The keyboard Done action on either field behaves like tapping Connect, so it
                // follows the same two-step logic in ConnectOnClick.
                userId.SetDoneAction(() =>
                {
                    connect.CallOnClick();
                });

                answer.SetDoneAction(() =>
                {
                    connect.CallOnClick();
                });

                // Runs after the view model is loaded, so a view model that already carries a
                // question opens straight into answer mode.
                ConfigViews();

                // The cached user's number is prefilled; in answer mode the field is also disabled
                // by ConfigViews.
                if (AppCache.CurrentMobileUser != null)
                {
                    userId.editText.Text = AppCache.CurrentMobileUser.CellularNumber;
                }

                // Both providers are configured last; callbackManager and googleApiClient stay
                // null until this point, and OnFacebookActivityResult and GoogleButtonOnClick use
                // them.
                ConfigFacebookLogin();
                ConfigGoogleLogin();
            });
        }

        protected override void OnResume()
        {
            base.OnResume();

            ((MainApplication)this.Application).TrackScreenByName("LoginActivity");
        }


        #endregion


        /// <summary>
        /// Pressing the Facebook button resets the phone form and view model first, so a
        /// half-finished question flow does not mix with the Facebook login.
        /// </summary>
        void ConnectFacebookOnClick(object sender, EventArgs e)
        {
            ClearInputs();
        }

        /// <summary>
        /// Switches between two modes keyed on viewModel.Question. With a question, the number is
        /// locked and the question and answer are shown. Without one, the number is editable and
        /// both are Gone, which takes them out of the layout.
        /// </summary>
        void ConfigViews()
        {
            if (viewModel != null && viewModel.Question != null)
            {
                userId.editText.Enabled = false;
                question.Visibility = ViewStates.Visible;
                answer.Visibility = ViewStates.Visible;
            }
            else
            {
                userId.editText.Enabled = true;
                question.Visibility = ViewStates.Gone;
                answer.Visibility = ViewStates.Gone;
            }
        }

        void RestoreTextOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                AppShell.Navigate(new RestoreQuestionGuiService(), typeof(Restore.ForgetPasswordActivity).ToString());
            });
        }

        void registerTextOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // This screen is closed through AppShell.Back before navigating to registration,
                // so going back from registration does not return here.
                AppShell.Back(this, true);
                AppShell.Navigate(new RegisterMainGuiService(), typeof(RegisterEmailActivity).ToString());
            });
        }

        void ClearInputs()
        {
            userId.editText.Text = "";
            userId.IsValid = true;
            // A fresh BrideRiaUser drops any provider data left from an earlier attempt.
            question.Text = "";
            answer.editText.Text = "";
            answer.IsValid = true;
            // A null question makes ConfigViews return to phone-entry mode. A fresh BrideRiaUser
            // drops any number, token or provider data left from an earlier attempt.
            viewModel.Question = null;
            viewModel.User = new BrideRia.ServiceInterface.UserManagement.BrideRiaUser();
            ConfigViews();
        }


        void AnswerOnClick(object sender, EventArgs eventArgs)
        {
            // The hint is restored only while the answer is empty.
            if (answer.editText.Length() == 0)
            {
                answer.editText.Hint = LogInViewModel.SecurityAnswerHint.DisplayValue;
            }
        }

        void ShowKeyboard(EditText editText)
        {
            var inputMethodManager = this.GetSystemService(Context.InputMethodService) as InputMethodManager;
            inputMethodManager.ShowSoftInput(editText, 0);
        }


        /// <summary>
        /// The step is chosen by whether the answer field is visible. Example: on the first tap
        /// with the answer hidden, a valid number is stored and GetSecureQuestion is awaited. If a
        /// question such as "Mother's city" comes back, the form switches to answer mode and shows
        /// "Mother's city?". If none comes back, the form stays in phone mode. The next tap takes
        /// the else branch.
        /// </summary>
        async void ConnectOnClick(object sender, EventArgs eventArgs)
        {
            await SafeExecute.Execute<Task>(async () =>
            {
                if (answer.Visibility != ViewStates.Visible)
                {
                    if (userId.Validate())
                    {
                        viewModel.User.CellularNumber = userId.editText.Text;
                        await guiService.GetSecureQuestion(viewModel);

                        if (viewModel.Question != null)
                        {
                            ConfigViews();
                            question.Text = viewModel.Question + "?";
                            answer.editText.RequestFocus();
                        }
                    }
                }
                else if (userId.Validate() & answer.Validate())
                {
                    viewModel.Answer = answer.editText.Text;
                    // Not awaited; guiService calls SuccessLogIn when it decides the login worked.
                    guiService.LogIn(viewModel, SuccessLogIn);
                }
            });
        }

        /// <summary>
        /// After a phone login, only the new-message count is refreshed here.
        /// </summary>
        public void SuccessLogIn()
        {
            AppCache.CheckNewMessagesCount();

        }
        #region Facebook Login

        void ConfigFacebookLogin()
        {
            // The callback manager created here is the one OnFacebookActivityResult forwards to;
            // it is registered with the LoginManager singleton below.
            callbackManager = Xamarin.Facebook.CallbackManagerFactory.Create();
            var facebookCallback = new FacebookCallback<Xamarin.Facebook.Login.LoginResult>
            {
                HandleSuccess = loginResult =>
                {
                    SafeExecute.Action(() =>
                    {
                        // A null success result is ignored with no alert.
                        if (loginResult != null)
                        {
                            FacebookLoggedIn((Xamarin.Facebook.Login.LoginResult)loginResult);
                        }
                    });
                },
                HandleCancel = () =>
                {
                    SafeExecute.Action(() =>
                    {
                        AlertDialog.Current.ShowAlert($"{LogInViewModel.FacebookLogInTitle.DisplayValue}\r\n", LogInViewModel.FacebookLogInCanceledMessage.DisplayValue, LogInViewModel.Close.DisplayValue);
                    });
                },
                HandleError = loginError =>
                {
                    SafeExecute.Action(() =>
                    {
                        AlertDialog.Current.ShowAlert($"{LogInViewModel.FacebookLogInTitle.DisplayValue}\r\n", LogInViewModel.FacebookLogInErrorMessage.DisplayValue, LogInViewModel.Close.DisplayValue);
                        Log.Current.LogError(loginError.Message);
                    });
                }
            };

            Xamarin.Facebook.Login.LoginManager.Instance.RegisterCallback(callbackManager, facebookCallback);
        }


        void FacebookLoggedIn(Xamarin.Facebook.Login.LoginResult facebookLogin)
        {
            SafeExecute.Action(() =>
            {
                // The Facebook SDK session is logged out right away; the access token from the
                // result is still used below for the profile request and the app login.
                Xamarin.Facebook.Login.LoginManager.Instance.LogOut();

                if (facebookLogin.AccessToken != null)
                {
                    FacebookClient client = new FacebookClient(facebookLogin.AccessToken.Token);
                    // A synchronous Graph API call for the user's own profile fields; its
                    // dictionary result is turned back into JSON text by ToString and then mapped
                    // to FacebookUser.
                    IDictionary<string, object> result = (IDictionary<string, object>)client.Get("me?fields=id,name,first_name,last_name,email,picture");

                    FacebookUser facebookUser = Newtonsoft.Json.JsonConvert.DeserializeObject<FacebookUser>(result.ToString());

                    //Login
                    viewModel.User.ExternalAccessToken = facebookLogin.AccessToken.Token;
                    // The external ID comes from the access token's UserId and not from the
                    // profile response.
                    viewModel.User.ExternalId = facebookLogin.AccessToken.UserId;
                    viewModel.User.ExternalProvider = ExternalProviderEnum.Facebook;
                    viewModel.User.FirstName = facebookUser.first_name;
                    viewModel.User.LastName = facebookUser.last_name;
                    viewModel.User.Email = facebookUser.email;

                    guiService.ExternalAccessTokenLogIn(viewModel);
                }
            });
        }

        /// <summary>
        /// Adapts IFacebookCallback to three delegates. All three must be assigned, because each
        /// method invokes its delegate directly, and a null Action would throw. The success result
        /// reaches the handler as a plain Java.Lang.Object and is cast there.
        /// </summary>
        class FacebookCallback<TResult> : Java.Lang.Object, Xamarin.Facebook.IFacebookCallback where TResult : Java.Lang.Object
        {
            public Action HandleCancel { get; set; }
            public Action<Xamarin.Facebook.FacebookException> HandleError { get; set; }
            public Action<Java.Lang.Object> HandleSuccess { get; set; }

            public void OnCancel()
            {
                HandleCancel();
            }

            public void OnError(Xamarin.Facebook.FacebookException error)
            {
                HandleError(error);
            }

            public void OnSuccess(Java.Lang.Object result)
            {
                HandleSuccess(result);
            }
        }

        #endregion


        #region Google

        /// <summary>
        /// Asks for profile and email with the default sign-in options. The client is built but not
        /// connected here; HandleSignInResult connects it only after a successful sign-in.
        /// </summary>
        void ConfigGoogleLogin()
        {
            GoogleSignInOptions gso = new GoogleSignInOptions.Builder(GoogleSignInOptions.DefaultSignIn)
                         .RequestProfile()
                         .RequestEmail()
                         .Build();

            googleApiClient = new GoogleApiClient.Builder(this)
            .AddConnectionCallbacks(this)
            .AddOnConnectionFailedListener(this)
            .AddApi(Auth.GOOGLE_SIGN_IN_API, gso)
            .Build();
        }

        private void GoogleButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                // The sign-in intent comes from the client built in ConfigGoogleLogin, and its
                // result returns with GoogleCode to OnGoogleActivityResult.
                var intent = Auth.GoogleSignInApi.GetSignInIntent(googleApiClient);
                StartActivityForResult(intent, GoogleCode);
            });
        }

        /// <summary>
        /// Runs after HandleSignInResult connects the client, shows a progress indicator, and
        /// builds an Android account from the signed-in email and the Google account type.
        /// </summary>
        public void OnConnected(Bundle connectionHint)
        {
            SafeExecute.Execute<Task>(async () =>
            {
                string accountName = string.Empty;
                string accountType = string.Empty;
                Log.Current.LogInfo("OnConnected:" + connectionHint?.ToString());

                AlertDialog.Current.ShowProgress("");
                Log.Current.LogInfo("OnConnected: Start progress");

                try
                {
                    // If reading the email throws, the failure is shown, but accountName stays
                    // empty and the token request below is still attempted.
                    accountName = googleSignInAccount.Email;
                    Log.Current.LogInfo($"OnConnected: accountName:[{accountName}]");
                    accountType = "com.google";
                    Log.Current.LogInfo($"OnConnected: accountName:[{accountName}], accountType:[{accountType}]");
                }
                catch (Exception e)
                {
                    AlertDialog.Current.Failed("", 1000);
                    Log.Current.LogInfo($"OnConnected: Error Getting googleSignInAccount.Account");
                    Log.Current.LogError(e);
                }

                string token = null;
                // GoogleAuthUtil.GetToken blocks and must not run on the main thread, so it runs
                // in Task.Run. A failure there leaves token null.
                await Task.Run(() =>
                {
                    try
                    {
                        Log.Current.LogInfo("OnConnected: Start Getting oauth2:profile");
                        token = GoogleAuthUtil.GetToken(this, new Android.Accounts.Account(accountName, accountType), "oauth2:profile");
                        Log.Current.LogInfo("OnConnected: End Getting oauth2:profile");
                    }
                    catch (Exception e)
                    {
                        Log.Current.LogInfo("OnConnected: Error Getting oauth2:profile");
                        Log.Current.LogError(e);
                    }
                });
                Log.Current.LogInfo("OnConnected: Before  ExternalAccessTokenLogIn checking token");
                // Only a non-null token fills the user with the Google ID, names and email; the
                // progress indicator is hidden before the app login starts.
                if (token != null)
                {
                    viewModel.User.ExternalAccessToken = token;
                    viewModel.User.ExternalId = googleSignInAccount.Id;
                    viewModel.User.ExternalProvider = ExternalProviderEnum.Google;
                    viewModel.User.FirstName = googleSignInAccount.GivenName;
                    viewModel.User.LastName = googleSignInAccount.FamilyName;
                    viewModel.User.Email = accountName;
                    AlertDialog.Current.HideProgress();
                    guiService.ExternalAccessTokenLogIn(viewModel);
                }
                else
                {
                    Log.Current.LogInfo($"OnConnected: Token is null.");
                    AlertDialog.Current.Failed("", 1000);
                }

                // The client is disconnected on both paths, so the next sign-in's Connect call
                // raises OnConnected again.
                googleApiClient.Disconnect();
            });
        }

        public void OnConnectionSuspended(int cause)
        {
            // Suspension is only logged; no reconnect is attempted here.
            Log.Current.LogInfo("onConnectionSuspended:" + cause.ToString());
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            SafeExecute.Action(() =>
            {
                Log.Current.LogInfo("onConnectionFailed:" + result?.ToString());
                // A resolvable failure starts Google's resolution UI under GoogleCode, so its
                // outcome also goes through OnGoogleActivityResult. If sending that intent fails,
                // Connect is retried directly. Without a resolution, only the failure indicator is
                // shown.
                if (result.HasResolution)
                {
                    try
                    {
                        result.StartResolutionForResult(this, GoogleCode);
                    }
                    catch (IntentSender.SendIntentException e)
                    {
                        Log.Current.LogInfo("Could not resolve ConnectionResult:" + e);
                        googleApiClient.Connect();
                    }
                }
                else
                {
                    AlertDialog.Current.Failed("", 1000);
                }
            });
        }

        #endregion

    }
}
