using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Interop;
using System;
using Xamarin.Auth;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.KeyStore
{
    /// <summary>
    /// Stores each value as an Xamarin.Auth Account whose Username is the key, under a service
    /// named after the package.
    /// </summary>
    public class KeyStoreProvider : IKeyStore
    {

        private string AppName => ((Context)AppShell.CurrentContext).PackageName;

        /// <summary>
        /// Returns true both for a stored value and for a blank value, which acts as a delete; it
        /// returns false for a blank key or on any exception, which is logged.
        /// </summary>
        public bool Save(string key, string value)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(key))
                {
                    // Key Stores does not provide us to update favorite value so we need to remove them first and add a new one
                    Delete(key);

                    if (string.IsNullOrWhiteSpace(value)) {
                        return true;
                    }

                    // Now store them
                    Account account = new Account
                    {
                        Username = key // when saving we refer to the key like userName which is a string type.
                    };

                    account.Properties.Add("Value", value);
                    AccountStore.Create().Save(account, AppName);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Current.LogError(ex);
            }

            return false;
        }

        public string Load(string key)
        {
            var account = getRecordBykey(key);
            // Throws if a matching account has no "Value" property.
            return account == null ? null : account.Properties["Value"];
        }

        public void Delete(string key)
        {
            var account = getRecordBykey(key);

            if (account != null)
            {
                AccountStore.Create().Delete(account, AppName);
            }
        }

        public bool Exists(string key)
        {
            return getRecordBykey(key) != null;
        }

        private Account getRecordBykey(string key)
        {

            if (string.IsNullOrEmpty(key)) { 
                return null;
            }

            // A full scan of every account for this app runs on each Load, Exists and Delete.
            var accounts = AccountStore.Create().FindAccountsForService(AppName);

            // This case bring  us the record who's userName is the 'key' param this function grab.
            Account saveAccount = null;
            if (accounts != null)
            {
                foreach (var account in accounts)
                {
                    // The key match is case-sensitive and ordinal; the first match wins.
                    if (account.Username.Equals(key))
                    {
                        saveAccount = account;
                        break;
                    }
                }
            }

            return saveAccount;
        }

    }
}
