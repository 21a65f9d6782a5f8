/*
 * Shows the regulation document text and an exit button that returns to the previous screen. The
 * title is set before the view model loads; if the Intent carries no view model, the document
 * text, the button label and its click handler are all left unset.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using ValreZo.Main;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegulationActivity : MainNavigationActivity
    {
        public RegisterViewModel viewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle); 
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.RegistrationRegulationsDetailsRTL);
            }
            else
            {
                SetContentView(Resource.Layout.RegistrationRegulationsDetails);
            }
                TextView RegulationDocument = FindViewById<TextView>(Resource.Id.regulation_document);
                Button ExitButton = FindViewById<Button>(Resource.Id.back_button_Regulation);

                SafeExecute.Action(() =>
                {
                    SetNavigationBarTitle(RegisterViewModel.RegulationDocumentTitle.DisplayValue);
                    viewModel = (RegisterViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                    if (viewModel == null) return;
                    RegulationDocument.Text = RegisterViewModel.RegulationDocument.DisplayValue;
                    ExitButton.Text = RegisterViewModel.ExitButton.DisplayValue;
                    // The handler is added only when the button has none, so one tap calls
                    // AppShell.Back once.
                    if (!ExitButton.HasOnClickListeners)
                    {
                        ExitButton.Click += ApprovalRegulationOnClick;
                    }

                });
        }
     
        /// <summary>
        /// Goes back through AppShell, so the regulations screen it came from is shown again.
        /// </summary>
        private void ApprovalRegulationOnClick(object sender, System.EventArgs eventArgs)
        {
            SafeExecute.Action(() => { AppShell.Back(this); });
        }          
    }
}
