/*
 * Portrait screen shown after registration. OnCreate loads RegisterViewModel from the Intent,
 * fills the labels with localized static texts and opens the address confirmation dialog for the
 * cached user's cellular number. It also wires a link that sends the SMS again and a close button.
 * The close button and the back action both return to the main menu. Refresh switches to the
 * "registered and authenticated" text and hides the pending-SMS details once a mobile user is
 * logged in.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System;
using static Android.Views.ViewGroup;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class HoorayActivity : MainNavigationActivity
    {
        private TextView successfullyRegisterText;
        private TextView detailsSendSms;
        private TextView sendSmsAgain;
        private TextView waitMessage;
        private TextView detailsAuthentication;

        public RegisterViewModel viewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if(AppShell.RTLDirection)
                SetContentView(Resource.Layout.hoorayLayoutRTL);
            else
			SetContentView(Resource.Layout.hoorayLayout);

			TextView finishRegister = FindViewById<TextView>(Resource.Id.finishRegisterText);
            TextView hoorayText = FindViewById<TextView>(Resource.Id.hoorayText);
            successfullyRegisterText = FindViewById<TextView>(Resource.Id.successfullyRegisterText);
            detailsSendSms = FindViewById<TextView>(Resource.Id.detailsSendSMS);
            detailsAuthentication = FindViewById<TextView>(Resource.Id.detailsAuthentication);
            sendSmsAgain = FindViewById<TextView>(Resource.Id.sendSmsAgainText);
            waitMessage = FindViewById<TextView>(Resource.Id.detailsWait);
            Button enterAccountButton = FindViewById<Button>(Resource.Id.enterAccountButton);

            SafeExecute.Action(() =>
            {
                // Start bar button with no image and an empty action.
                SetStartBarButton(WITHOUT_IMAGE, () =>
                {

                });
                SetNavigationBarTitle(RegisterViewModel.RegisterTitle.DisplayValue);
                SetBackAction(BackToMain);

                // Restores the view model passed through the Intent.
                viewModel = (RegisterViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                finishRegister.Text = RegisterViewModel.FinishRegister.DisplayValue;
                hoorayText.Text = RegisterViewModel.Hooray.DisplayValue;
                successfullyRegisterText.Text = RegisterViewModel.SuccessfullyRegister.DisplayValue;
                detailsSendSms.Text = RegisterViewModel.DetailsSendSms.DisplayValue;
                detailsAuthentication.Text = RegisterViewModel.DetailsAuthentication.DisplayValue;
                waitMessage.Text = RegisterViewModel.WaitMessage.DisplayValue;
                enterAccountButton.Text = MainViewModel.Close.DisplayValue;
                sendSmsAgain.Text = RegisterViewModel.SendSmsAgain.DisplayValue;
                // Underlined so the resend text looks like a link.
                sendSmsAgain.PaintFlags |= PaintFlags.UnderlineText;

                // The guard keeps a second Click handler from being added if the view already has
                // a listener.
                if (!sendSmsAgain.HasOnClickListeners)
                {
                    sendSmsAgain.Click += SendSmsAgainOnClick;
                }

                // Reads AppCache.CurrentMobileUser, so a cached user must exist at this point.
                RegisterRegulationGuiService.ShowEmailAddressConfirmationDialog(AppCache.CurrentMobileUser.CellularNumber);

                if (!enterAccountButton.HasOnClickListeners)
                {
                    enterAccountButton.Click += ((e, i) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            BackToMain();
                        });
                    });
                }

            });
        }

        /// <summary>
        /// Navigates back to "MainMenu" and then waits, with a limit of 10000, until the current
        /// view is MainActivity. Only then does it refresh that view, so the refresh reaches the
        /// main screen and not this one.
        /// </summary>
        private void BackToMain()
        {
            SafeExecute.Execute(async () =>
            {
                AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", true);

                await AppShell.WaitUntil(() => AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)), 10000);

                AppShell.Current.GetCurrrentView().Refresh();
            });

        }
        private void SendSmsAgainOnClick(object sender, EventArgs eventArgs)
        {
            // Starts the resend without awaiting it, so the click returns at once.
            new HoorayGuiService().SendMessageAsync(AppCache.CurrentMobileUser.CellularNumber);
        }
        public override void Refresh()
        {
            SafeExecute.Action(() =>
            {

                // Invisible, not Gone, keeps the hidden views' space so the layout does not shift.
                if (AppCache.HasMobileUserLoggedIn)
                {
                    successfullyRegisterText.Text = RegisterViewModel.SuccessfullyRegisteredAndAuthenticated.DisplayValue;
                    detailsAuthentication.Visibility = ViewStates.Invisible;
                    detailsSendSms.Visibility = ViewStates.Invisible;
                    waitMessage.Visibility = ViewStates.Invisible;
                    sendSmsAgain.Visibility = ViewStates.Invisible;

                }

            });
        }
    }
}
