// Stands in for the Xamarin bindings of Xamarin.Facebook, the Facebook C# client, Google Play services' sign-in
// (Android.Gms) and Xamarin.Auth (AccountStore). Sign-in answers with the account the device holds
// (Device.FacebookAccount, Device.GoogleAccount); none held means the person cancelled.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Xamarin.Facebook
{
    /// <summary>
    /// Signs in without any screen: Facebook's login and Google's sign-in start activities that
    /// finish at once with the device's account, and Graph and token calls answer from those same
    /// accounts, where the real SDKs show their own screens and ask their servers.
    /// </summary>
    public class AccessToken : Java.Lang.Object
    {
        internal AccessToken(string token, string userId)
        {
            Token = token;
            UserId = userId;
        }

        public string Token { get; }
        public string UserId { get; }
    }

    public class FacebookException : Exception { }

    public static class FacebookSdk
    {
        public static void SdkInitialize(Context context) { }
    }

    public interface IFacebookCallback : Android.Runtime.IJavaObject
    {
        void OnCancel();
        void OnError(FacebookException error);
        void OnSuccess(Java.Lang.Object result);
    }

    public interface ICallbackManager
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create() => new CallbackManager();
    }

    /// <summary>Hands the login screen's result to the registered callback.</summary>
    internal class CallbackManager : ICallbackManager
    {
        internal const int LoginRequestCode = 64206;
        internal IFacebookCallback Callback;

        public bool OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            if (requestCode != LoginRequestCode || Callback == null)
                return false;
            // Any result but Ok becomes OnCancel, so OnError is never called here, whereas
            // Facebook reports login failures through OnError.
            if (resultCode == (int)Result.Ok)
                Callback.OnSuccess(new Login.LoginResult(new AccessToken(data.GetStringExtra("token"), data.GetStringExtra("id"))));
            else
                Callback.OnCancel();
            return true;
        }
    }

    /// <summary>Facebook's login screen: it answers at once with the device's account.</summary>
    internal class LoginActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            var account = Device.FacebookAccount;
            if (account != null)
                SetResult(Result.Ok, new Intent().PutExtra("token", account.Token).PutExtra("id", account.Id));
            Finish();
        }
    }
}

namespace Xamarin.Facebook.Login
{
    public class LoginResult : Java.Lang.Object
    {
        internal LoginResult(AccessToken accessToken)
        {
            AccessToken = accessToken;
        }

        public AccessToken AccessToken { get; }
    }

    public class LoginManager : Java.Lang.Object
    {
        public static LoginManager Instance { get; } = new LoginManager();

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback) => ((CallbackManager)callbackManager).Callback = callback;

        /// <summary>
        /// Empty here, unlike Facebook's LogOut, which clears the current access token and profile.
        /// </summary>
        public void LogOut() { }
    }
}

namespace Xamarin.Facebook.Login.Widget
{
    /// <summary>Its tap opens Facebook's login screen (after the app's own click handlers).</summary>
    public class LoginButton : Android.Widget.Button
    {
        public LoginButton(Context context) : base(context) { }
        public LoginButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override bool PerformClick()
        {
            CallOnClick();
            ((Activity)Context).StartActivityForResult(new Intent(Context, typeof(LoginActivity)), CallbackManager.LoginRequestCode);
            return true;
        }
    }
}

namespace Xamarin.Facebook.Share.Model
{
    public class ShareLinkContent : Java.Lang.Object
    {
        public Android.Net.Uri ContentUrl { get; private set; }
        public string ContentTitle { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly ShareLinkContent content = new ShareLinkContent();

            public Builder SetContentUrl(Android.Net.Uri url) { content.ContentUrl = url; return this; }
            public Builder SetContentTitle(string title) { content.ContentTitle = title; return this; }
            public Builder SetContentDescription(string description) => this;
            public Builder SetImageUrl(Android.Net.Uri url) => this;
            public ShareLinkContent Build() => content;
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    /// <summary>
    /// A tap does nothing beyond the app's own click handlers, whereas Facebook's ShareButton opens
    /// its share dialog for ShareContent.
    /// </summary>
    public class ShareButton : Android.Widget.Button
    {
        public ShareButton(Context context) : base(context) { }
        public ShareButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Xamarin.Facebook.Share.Model.ShareLinkContent ShareContent { get; set; }
    }
}

namespace Facebook
{
    /// <summary>The Graph API's answer about the device's Facebook account.</summary>
    public class FacebookClient
    {
        readonly string accessToken;

        public FacebookClient(string accessToken)
        {
            this.accessToken = accessToken;
        }

        /// <summary>
        /// The path is ignored, so every request gets the same account fields, and a bad token
        /// raises InvalidOperationException where the Facebook client raises
        /// FacebookOAuthException.
        /// </summary>
        public object Get(string path)
        {
            var account = Device.FacebookAccount;
            if (account == null || account.Token != accessToken)
                throw new InvalidOperationException("(OAuthException) Invalid OAuth access token.");
            return new JsonObject
            {
                ["id"] = account.Id,
                ["name"] = account.GivenName + " " + account.FamilyName,
                ["first_name"] = account.GivenName,
                ["last_name"] = account.FamilyName,
                ["email"] = account.Email
            };
        }
    }

    public class JsonObject : Dictionary<string, object>
    {
        public override string ToString() => JsonSerializer.Serialize(this);
    }
}

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;

        public bool HasResolution => false;

        public void StartResolutionForResult(Activity activity, int requestCode) { }
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>
        /// Always Success, so the app's Play services check never fails here, whereas the real
        /// check reports missing or outdated services.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }

    public class SignInButton : Android.Widget.FrameLayout
    {
        public SignInButton(Context context) : base(context) { }
        public SignInButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Android.Gms.Common.Images
{
    internal static class Namespace { }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object { }

    /// <summary>Connects at once.</summary>
    public class GoogleApiClient : Java.Lang.Object
    {
        readonly List<IConnectionCallbacks> callbacks;

        GoogleApiClient(List<IConnectionCallbacks> callbacks)
        {
            this.callbacks = callbacks;
        }

        /// <summary>
        /// Connection never fails here: every added callback gets OnConnected, and the failure
        /// listeners and APIs given to the builder are ignored.
        /// </summary>
        public void Connect() => Device.Post(() => callbacks.ForEach(callback => callback.OnConnected(null)));

        public void Disconnect() { }

        public class Builder : Java.Lang.Object
        {
            readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();

            public Builder(Context context) { }

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                callbacks.Add(listener);
                return this;
            }

            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            public Builder AddApi(Api api, Java.Lang.Object options) => this;

            public GoogleApiClient Build() => new GoogleApiClient(callbacks);
        }

        public interface IConnectionCallbacks : Android.Runtime.IJavaObject
        {
            void OnConnected(Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : Android.Runtime.IJavaObject
        {
            void OnConnectionFailed(Android.Gms.Common.ConnectionResult result);
        }
    }
}

namespace Android.Gms.Auth
{
    public static class GoogleAuthUtil
    {
        /// <summary>The device's Google account's token, for that account only.</summary>
        public static string GetToken(Context context, Android.Accounts.Account account, string scope)
        {
            var held = Device.GoogleAccount;
            // The scope is never read, and a missing or different account raises
            // InvalidOperationException rather than Google's UserRecoverableAuthException.
            if (held == null || held.Email != account.Name)
                throw new InvalidOperationException("UserRecoverableAuthException: no such account on the device");
            return held.Token;
        }
    }
}

namespace Android.Gms.Auth.Api
{
    public static class Auth
    {
        public static Android.Gms.Common.Apis.Api GOOGLE_SIGN_IN_API { get; } = new Android.Gms.Common.Apis.Api();

        public static Android.Gms.Auth.Api.SignIn.IGoogleSignInApi GoogleSignInApi { get; } = new Android.Gms.Auth.Api.SignIn.GoogleSignInApi();
    }
}

namespace Android.Gms.Auth.Api.SignIn
{
    public class GoogleSignInAccount : Java.Lang.Object
    {
        public string Id { get; internal set; }
        public string Email { get; internal set; }
        public string GivenName { get; internal set; }
        public string FamilyName { get; internal set; }
    }

    public class GoogleSignInOptions : Java.Lang.Object
    {
        public static GoogleSignInOptions DefaultSignIn { get; } = new GoogleSignInOptions();

        public class Builder : Java.Lang.Object
        {
            public Builder(GoogleSignInOptions options) { }

            public Builder RequestEmail() => this;
            public Builder RequestProfile() => this;
            public GoogleSignInOptions Build() => new GoogleSignInOptions();
        }
    }

    public class GoogleSignInResult : Java.Lang.Object
    {
        public bool IsSuccess => SignInAccount != null;
        public GoogleSignInAccount SignInAccount { get; internal set; }
    }

    public interface IGoogleSignInApi
    {
        Intent GetSignInIntent(Android.Gms.Common.Apis.GoogleApiClient client);
        GoogleSignInResult GetSignInResultFromIntent(Intent data);
    }

    internal class GoogleSignInApi : IGoogleSignInApi
    {
        public Intent GetSignInIntent(Android.Gms.Common.Apis.GoogleApiClient client) => new Intent(Application.Context, typeof(SignInActivity));

        public GoogleSignInResult GetSignInResultFromIntent(Intent data) => new GoogleSignInResult
        {
            SignInAccount = data?.GetStringExtra("email") == null ? null : new GoogleSignInAccount
            {
                Id = data.GetStringExtra("id"),
                Email = data.GetStringExtra("email"),
                GivenName = data.GetStringExtra("givenName"),
                FamilyName = data.GetStringExtra("familyName")
            }
        };
    }

    /// <summary>Google's account chooser: it answers at once with the device's account.</summary>
    internal class SignInActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            var account = Device.GoogleAccount;
            if (account != null)
                SetResult(Result.Ok, new Intent().PutExtra("id", account.Id).PutExtra("email", account.Email)
                    .PutExtra("givenName", account.GivenName).PutExtra("familyName", account.FamilyName));
            Finish();
        }
    }
}

namespace Xamarin.Auth
{
    public class Account
    {
        public string Username { get; set; }
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>Accounts kept by service in a file under the device folder, so they last across a restart.</summary>
    public class AccountStore
    {
        static string Path
        {
            get
            {
                Device.Start();
                return System.IO.Path.Combine(Device.Folder, "accounts.json");
            }
        }

        public static AccountStore Create() => new AccountStore();

        static Dictionary<string, List<Account>> Read() => File.Exists(Path)
            ? JsonSerializer.Deserialize<Dictionary<string, List<Account>>>(File.ReadAllText(Path))
            : new Dictionary<string, List<Account>>();

        static void Write(Dictionary<string, List<Account>> all) => File.WriteAllText(Path, JsonSerializer.Serialize(all));

        public IEnumerable<Account> FindAccountsForService(string serviceId) =>
            Read().TryGetValue(serviceId, out var accounts) ? accounts : new List<Account>();

        public void Save(Account account, string serviceId)
        {
            var all = Read();
            if (!all.TryGetValue(serviceId, out var accounts))
                all[serviceId] = accounts = new List<Account>();
            accounts.RemoveAll(a => a.Username == account.Username);
            accounts.Add(account);
            Write(all);
        }

        public void Delete(Account account, string serviceId)
        {
            var all = Read();
            if (all.TryGetValue(serviceId, out var accounts) && accounts.RemoveAll(a => a.Username == account.Username) > 0)
                Write(all);
        }
    }
}
