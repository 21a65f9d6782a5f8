/*
 * Shows a description screen before a web payment authorization, with a return button and a
 * continue button. OnCreate loads the WebPaymantViewModel from the Intent and labels the buttons.
 * The title and description are set only when a view model is present. Both click handlers are
 * attached either way. Continue passes the loaded view model to WebPaymantGuiService to start the
 * web authorization payment, and return goes back through AppShell.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.Globals.Payment;
using Android.Content.PM;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Main;
using ValreZo;

namespace ValreZo.WebPayment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PreWebAuthorizationPaymantActivity : MainNavigationActivity
    {
        public WebPaymantViewModel viewModel;
        private Button okButton;
        private TextView description;
        private TextView backText;
        private RelativeLayout returnButton;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate (bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView (Resource.Layout.PrePaymentDescriptionRTL);
            }
            else
            {
                SetContentView (Resource.Layout.PrePaymentDescription);
            }
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                viewModel = (WebPaymantViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                description = FindViewById<TextView>(Resource.Id.description);
                backText = FindViewById<TextView>(Resource.Id.back_text);
                returnButton = FindViewById<RelativeLayout>(Resource.Id.back_button);
                okButton = FindViewById<Button>(Resource.Id.save_medusa_info);
                backText.Text = WebPaymantViewModel.Return.DisplayValue;
                okButton.Text = WebPaymantViewModel.Continue.DisplayValue;
                // Lets the description TextView scroll its own text when it is longer than the
                // view.
                description.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
                if (viewModel != null)
                {
                    SetNavigationBarTitle(viewModel.Title.DisplayValue);
                    description.Text = viewModel.PrePaymantDescription.DisplayValue;
                }
                // These handlers are added on each OnCreate with no listener check, as a new
                // activity instance has fresh views.
                returnButton.Click += (e,i) =>
                {
                    AppShell.Back(this);
                };
                okButton.Click += (e, i) => { ShowWebPaymant(); };
            });
        }

        /// <summary>
        /// Runs in SafeExecute and hands the view model loaded in OnCreate, which may be null, to
        /// WebPaymantGuiService.
        /// </summary>
        private void ShowWebPaymant()
        {
            SafeExecute.Action(() =>
            {
                new WebPaymantGuiService().InitializeWebAuthorizationPayment(viewModel);
            });
        }
    }
}
