// Stands in for the Xamarin bindings of Firebase (Firebase.Iid, Firebase.Messaging): the device's push token, issued when
// the app first starts on the phone (Firebase's own start, a content provider its library adds to the manifest) and handed
// once to the app's service for com.google.firebase.INSTANCE_ID_EVENT, and the messaging service that the device's Push
// action starts with the message's data as extras.
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;

namespace Firebase.Iid
{
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>The device's push token.</summary>
        public string Token => "fcm-" + Device.AndroidId;
    }

    public class FirebaseInstanceIdService : Service
    {
        /// <summary>Each start tells of a newly issued token.</summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            OnTokenRefresh();
            return StartCommandResult.NotSticky;
        }

        public virtual void OnTokenRefresh() { }
    }

    /// <summary>Firebase's start: a token new to this phone (kept in Firebase's preferences) goes to the app's token service.</summary>
    [ContentProvider(new[] { "firebaseinitprovider" })]
    public class FirebaseInitProvider : ContentProvider
    {
        public override bool OnCreate()
        {
            var preferences = SharedPreferences.Open("com.google.android.gms.appid");
            var token = FirebaseInstanceId.Instance.Token;
            if (preferences.GetString("token", null) != token)
            {
                preferences.PutString("token", token);
                Context.StartService(new Intent("com.google.firebase.INSTANCE_ID_EVENT"));
            }
            return true;
        }
    }
}

namespace Firebase.Messaging
{
    public class RemoteMessage : Java.Lang.Object
    {
        internal RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }
    }

    public class FirebaseMessagingService : Service
    {
        /// <summary>Each start carries one message.</summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            HandleIntent(intent);
            return StartCommandResult.NotSticky;
        }

        public virtual void HandleIntent(Intent intent) =>
            OnMessageReceived(new RemoteMessage(intent.Extras.KeySet().ToDictionary(key => key, key => intent.GetStringExtra(key))));

        public virtual void OnMessageReceived(RemoteMessage message) { }
    }
}
