/*
 * Contract for a shell that shows and hides login and identity-number dialogs, sets a new-messages
 * indicator, and configures beacons.
 */
using System;

namespace BrideRia.Common.Globals
{
    public interface IBrideRiaAppShell
    {
        void ShowLoginDialog();
        void HideLoginDialog();
        void ShowIdentityNumberDialog(string pincode = null, Action successAction = null);
        void HideIdentityNumberDialog();
        void SetNewMessagesIndicator();
        void ConfigureBeaconManager();
    }
}
