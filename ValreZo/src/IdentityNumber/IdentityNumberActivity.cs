/*
 * Lets the user edit an identity number on a full-window screen that uses a right-to-left or
 * left-to-right layout. OnCreate binds the views, loads the view model from the Intent and wires
 * the Save button. If the view model already holds a pincode or a biometric confirmation, Save
 * submits the entered text through IdentityNumberGuiService. Otherwise Save opens the pincode
 * dialog, whose callback stores the result on the view model, closes the dialog and submits only
 * if the field validates. The keyboard's Done key follows the same path as Save.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.Services.IdentityNumber;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.IdentityNumber;
using ValreZo.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Xamarin.Facebook;

namespace ValreZo.IdentityNumber
{
    /// <summary>
    /// With AdjustPan, the window keeps its size when the soft keyboard opens and pans so the
    /// focused field stays visible.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan,
        Theme = "@style/Theme.Transparent")]
    public class IdentityNumberActivity : BaseActivity
    {
        private TextView title, text;
        private CustomValidateEditText userId;

        private Button saveButton;
       
        /// <summary>
        /// Filled in OnCreate and later written by PincodeRecieved. The pincode and biometric flag
        /// it carries decide what Save does.
        /// </summary>
        public IdentityNumberViewModel viewModel;

        private ImageView closeImage;

        private ICallbackManager callbackManager;
        
        /// <summary>
        /// Passes 0 as the enter animation, so on Back only the exit animation plays.
        /// </summary>
        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.right_to_left_exit_animation);
        }

        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.left_to_right_enter_animation,
                Resource.Animation.right_to_left_exit_animation);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set XML Layout View
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.IdentityNumberRTLContentView);
            }
            else
            {
                SetContentView(Resource.Layout.IdentityNumberContentView);
            }

            // Find View By Id            
            title = FindViewById<TextView>(Resource.Id.titleText);
            text = FindViewById<TextView>(Resource.Id.text);
            userId = FindViewById<CustomValidateEditText>(Resource.Id.userIdView);
            saveButton = FindViewById<Button>(Resource.Id.saveButton);
            closeImage = FindViewById<ImageView>(Resource.Id.backImage);

            SafeExecute.Action(() =>
            {
                // Load View Model/ Navigation model
                viewModel = (IdentityNumberViewModel) AndroidGuiService.LoadViewModel(viewModel, Intent);

                // set layout
                Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                
                // The lines below show two ways to submit: directly when a pincode or biometric
                // confirmation is already stored, or through the pincode dialog.
                saveButton.Text = IdentityNumberViewModel.Save.DisplayValue;
                saveButton.Click += (e, i) =>
                {
                    if (viewModel.Pincode != null|| viewModel.BiometricConfirmed)
                    {
                        (new IdentityNumberGuiService()).EditUserIdentityNumber(userId.editText.Text, viewModel);
                    }
                    else
                    {
                        // Nothing is submitted here. Submission happens in PincodeRecieved once
                        // the dialog returns.
                        ShowPincodeDialog();
                    }
                };

                // Close
                closeImage.Click += (e, i) => { Finish(); };

                // The keyboard is requested for the user id field straight away, so the user can
                // type without tapping first.
                ShowKeyboard(userId.editText);
                title.Text = IdentityNumberViewModel.Title.DisplayValue; 
                text.Text = IdentityNumberViewModel.Text.DisplayValue; 
                userId.editText.Hint = IdentityNumberViewModel.Hint.DisplayValue; 
                // Sets the field to user-id input and marks it required before Validate is called
                // in PincodeRecieved.
                userId.SetType(CustomValidateEditText.TypeText.UserId); 
                userId.required = true;
                // The Done key follows the same path as the save
                // button.
                userId.SetDoneAction(() => { saveButton.PerformClick(); });
            });
        }

        protected override void OnResume()
        {
            // Reports this screen under a fixed name each time it comes to the foreground.
            base.OnResume();
            ((MainApplication) Application).TrackScreenByName("IdentityNumberActivity");
        }

        #region Pincode

        private void ShowPincodeDialog()
        {
            // The dialog is given the enter-pincode title, an empty second argument,
            // PincodeRecieved as its callback and a true flag.
            ServiceProvider.GetService<IPincodeDialog>().Show(PincodeDialogManager.EnterPincodeTitle.DisplayValue,
                                                              "", PincodeRecieved, true);
        }

        private void PincodeRecieved(string pincode, IDialog dialog, bool BiometricConfirmed)
        {
            // Once these are stored, a later Save tap skips the dialog whenever the pincode is
            // non-null or biometrics were confirmed.
            viewModel.Pincode = pincode;
            viewModel.BiometricConfirmed = BiometricConfirmed;
            
            // The dialog closes before validation, so an invalid id leaves the user on this screen
            // with the pincode already kept.
            dialog.Close();

            // Submission happens only when the field validates. Otherwise nothing is sent, and the
            // user corrects the value and taps Save again.
            if (userId.Validate())
                (new IdentityNumberGuiService()).EditUserIdentityNumber(userId.editText.Text, viewModel);
        }

        #endregion

        private void ShowKeyboard(EditText editText)
        {
            // Asks the input method service to show the soft keyboard for the given field, with
            // flags 0.
            var imm = GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.ShowSoftInput(editText, 0);
        }
    }
}
