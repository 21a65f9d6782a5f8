/*
 * Builds and drives the custom action bar for the main navigation screens. Configure stores the
 * screen size once in static fields and replaces the default title bar with an inflated layout.
 * Unless the build is a PointApp, that layout is coloured from the application configuration.
 * Configure also swaps the start and end buttons for right-to-left layouts and wires the user
 * buttons to the login dialog or to pincode-gated navigation to user details.
 * SetNavigationBarTitle chooses between the logo and a text title, fills the subtitle with the
 * logged-in user's name, and shows user buttons only in PointApp mode. The end button runs
 * whatever EndBarButtonAction holds, and the language picker restarts the shell when a different
 * language is chosen.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels;
using BrideRia.Common.Services;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;
using Java.Lang;
using Java.Util;

using ValreZo.Generic;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.Globals;
using BrideRia.Common.UIComponents;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using AnimationDrawable = Android.Graphics.Drawables.AnimationDrawable;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android;
using static Android.Support.V4.App.ActivityCompat;
using Android.Locations;
using Fragment = Android.Support.V4.App.Fragment;
using ActionBar = Android.Support.V7.App.ActionBar;

namespace ValreZo.Main
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainNavigationActivity : BaseMainNavigationActivity
    {
        /// <summary>
        /// Static values are shared by every instance. They start at 0, and 0 means the screen has
        /// not been measured yet.
        /// </summary>
        public static int WidthPixels = 0;
        public static int HeightPixels = 0;
        
        private ImageButton unknownUserButton, userButton, userImage, userArrowImage;
        
        /// <summary>
        /// Invoked by EndBarButtonOnClick, so replacing it changes what the end button does. A null
        /// value makes a tap do nothing.
        /// </summary>
        public System.Action EndBarButtonAction = null;

        /// <summary>
        /// Built in the same order as languagesEnum, so a combo index picks the matching enum value
        /// by position.
        /// </summary>
        private List<string> languageList;
        private List<ApplicationLanguagesEnum> languagesEnum;

        //============================================ Animation

        protected override void OnCreateAnimation()
        {
            // The enter animation follows the layout direction. The exit animation is the same in
            // both directions.
            if (RTLDirection)
            {
                OverridePendingTransition(Resource.Animation.right_to_left_enter_animation, Resource.Animation.right_to_left_exit_animation);
            }
            else
            {
                OverridePendingTransition(Resource.Animation.left_to_right_enter_animation, Resource.Animation.right_to_left_exit_animation);
            }
        }

        /// <summary>
        /// No enter animation (0), and a back animation that matches the layout direction.
        /// </summary>
        protected override void BackAnimation()
        {
            if (RTLDirection)
            {
                OverridePendingTransition(0, Resource.Animation.right_to_left_back_animation);
            }
            else
            {
                OverridePendingTransition(0, Resource.Animation.left_to_right_back_animation);
            }
        }

        //============================================ Configure

        protected override void Configure()
        {
            // Because the fields are static and only zero is replaced, only the first Configure of
            // the process measures the display.
            if (WidthPixels == 0)
            {
                WidthPixels = Resources.DisplayMetrics.WidthPixels;
            }

            if (HeightPixels == 0)
            {
                HeightPixels = Resources.DisplayMetrics.HeightPixels;
            }

            // hide the default title bar
            SupportActionBar.SetDisplayShowHomeEnabled(false);
            SupportActionBar.SetDisplayShowCustomEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(false);

            // Right-to-left uses GenericMainNavigationBar, and otherwise MainNavigationBar is
            // used.
            var AndroidNavLayout = AppShell.RTLDirection ? Resource.Layout.GenericMainNavigationBar : Resource.Layout.MainNavigationBar;

            // customize the custom title bar
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                SupportActionBar.SetCustomView(AndroidNavLayout);
            }
            else
            {
                var inflatedView = LayoutInflater.Inflate(AndroidNavLayout, null);

                // The DrawsSystemBarBackgrounds flag is required for SetStatusBarColor to take
                // effect. Both colours come from the loaded application configuration.
                if (!AppCache.PointApp)
                {
                    Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                    Window.SetStatusBarColor(GenericViewHelper.GetColor(AppCache.GetApplicationConfiguration().MainColor));
                    inflatedView.SetBackgroundColor(GenericViewHelper.GetColor(AppCache.GetApplicationConfiguration().BarColor));
                }

                // MatchParent in both directions makes the custom view fill the whole action bar.
                SupportActionBar.SetCustomView(inflatedView,
                    new Android.Support.V7.App.ActionBar.LayoutParams(Android.Support.V7.App.ActionBar.LayoutParams.MatchParent, Android.Support.V7.App.ActionBar.LayoutParams.MatchParent));

                // A toolbar's default content insets leave a gap at its start. The parent can be
                // either the platform Toolbar or the support Toolbar, so both types are tried
                // before the insets are zeroed.
                var parent = SupportActionBar.CustomView.Parent as Toolbar;
                if (parent != null)
                {
                    parent.SetContentInsetsAbsolute(0, 0);
                }
                else
                {
                    var supportParent = SupportActionBar.CustomView.Parent as Android.Support.V7.Widget.Toolbar;
                    if (supportParent != null)
                    {
                        supportParent.SetContentInsetsAbsolute(0, 0);
                    }
                }
            }

            // configure bar buttons event listeners and set their icons

            if (RTLDirection)
            {
                // In right-to-left layouts the view ids are swapped, so the logical start button
                // sits on the right.
                StartBarButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.endBarButton);
                EndBarButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.startBarButton);
            }
            else
            {
                StartBarButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.startBarButton);
                EndBarButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.endBarButton);
            }

            unknownUserButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.applicationModeUnknown);
            userButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.applicationModeUser);

            userImage = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.applicationModeUserImage);
            userArrowImage = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.imageEditArrow);

            // The HasOnClickListeners guard keeps a repeated Configure from stacking duplicate
            // handlers on the same button.
            if (!unknownUserButton.HasOnClickListeners)
                unknownUserButton.Click += (sender, args) => { AppCache.ShowLoginDialog(); };

            if (!userButton.HasOnClickListeners)
                userButton.Click += (sender, args) => { EditUserDetails(); };

            SafeExecute.Action(() =>
            {
                // Called with its defaults, this gives the back arrow and, in a PointApp, a back
                // action.
                SetStartBarButton();

                SetApplicationMode();
            });

        }

        //============================================ SetApplicationMode

        private void SetApplicationMode()
        {
            TextView applicationModeText = SupportActionBar.CustomView.FindViewById<TextView>(Resource.Id.applicationModeText);
            // Shows Global.ApplicationMode as text in the bar.
            applicationModeText.Text = Global.ApplicationMode;
        }

        protected override void OnResume()
        {
            base.OnResume();

            ((MainApplication)Application).TrackScreenByName(Class.SimpleName);
        }


        //============================================ Edit User Details

        /// <summary>
        /// Will open the EditUserDetails screen after requesting the pincode if mobile user
        /// is subscribed.
        /// </summary>
        public void EditUserDetails()
        {
            SafeExecute.Action(() =>
            {
                // The prompt puts the pincode title and the details text on two lines.
                // NavigateToEditUserDetails receives the result.
                ServiceProvider.GetService<IPincodeDialog>()
                                .Show($"{PincodeDialogManager.EnterPincodeTitle.DisplayValue}\n {RegisterViewModel.EnterPincodeDetails.DisplayValue}",
                                "", NavigateToEditUserDetails, true);                
            });
        }

        private void NavigateToEditUserDetails(string pincode, IDialog dialog, bool biometricConfirm)
        {
            SafeExecute.Action(() =>
            {
                // The dialog is null-checked before Close, so the callback also works when no
                // dialog is passed.
                if (dialog != null)
                {
                    dialog.Close();
                }
                            
                // The pincode and biometric flag travel to EditEmailUserActivity inside the gui
                // service. The target is named by its type-name string.
                AppShell.Navigate(new EditUserDetailsGuiService{Pincode=pincode, BiometricConfirm=biometricConfirm}, typeof(ValreZo.LogIn.EditEmailUserActivity).ToString());

            });
        }

        //=========================================== Bar Buttons

        protected override void SetNavigationBarTitle(string title, bool showSubTitle = true)
        {
            // Both views are looked up on every call, since the custom view is set in Configure.
            ImageButton logoBarButton = SupportActionBar.CustomView.FindViewById<ImageButton>(Resource.Id.currentLogoBarButton);
            TextView titleText = SupportActionBar.CustomView.FindViewById<TextView>(Resource.Id.navigationBarTitle);

            titleText.Text = title;
            
            //=========================

            if (!AppCache.PointApp)
                logoBarButton.SetImage(AppCache.GetApplicationConfiguration().Logo);

            // A title equal to the app's name shows the logo and hides the text, and any other
            // title does the reverse. For example, an empty title makes the text view visible with
            // no text.
            if (!string.IsNullOrEmpty(title) && title.Equals(MainViewModel.AppName.DisplayValue))
            {
                logoBarButton.Visibility = ViewStates.Visible;
                titleText.Visibility = ViewStates.Gone;
            }
            else
            {
                logoBarButton.Visibility = ViewStates.Gone;
                titleText.Visibility = ViewStates.Visible;
            }

            //=========================

            if (showSubTitle)
            {
                // The subtitle becomes "First Last" only when a user is logged in and the current
                // user object exists; otherwise it is empty.
                var userDetails = string.Empty;
                if (AppCache.HasMobileUserLoggedIn && AppCache.CurrentMobileUser != null)
                {
                    userDetails = $"{AppCache.CurrentMobileUser.FirstName} {AppCache.CurrentMobileUser.LastName}";
                }

                SetNavigationBarSubTitle(userDetails);
            }
            else
            {
                SetNavigationBarSubTitle("");
            }

            //=========================
            //User buttons
            unknownUserButton.Visibility = ViewStates.Gone;
            userButton.Visibility = ViewStates.Gone;
            userImage.Visibility = ViewStates.Gone;
            userArrowImage.Visibility = ViewStates.Gone;

            // Both conditions must hold. A logged-in user gets userButton, userImage and the
            // arrow, and anyone else gets only unknownUserButton.
            if (showSubTitle && AppCache.PointApp)
            {
                if (AppCache.HasMobileUserLoggedIn)
                {
                    userButton.Visibility = ViewStates.Visible;
                    userImage.Visibility = ViewStates.Visible;
                    userArrowImage.Visibility = ViewStates.Visible;
                }
                else
                {
                    unknownUserButton.Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void SetNavigationBarSubTitle(string subTitle)
        {
            TextView usernameTitle = SupportActionBar.CustomView.FindViewById<TextView>(Resource.Id.toolbarTitleUsername);
            usernameTitle.Text = subTitle;
            // Selecting the TextView is what lets a marquee-ellipsized subtitle scroll, if the
            // layout uses marquee.
            usernameTitle.Selected = true;
        }

        /// <summary>
        /// Hiding clears and disables the end button; showing enables it and routes taps to EndBarButtonAction.
        /// </summary>
        public override void SetEndBarButton(bool show = true)
        {
            // Hiding clears the image and disables the button without touching EndBarButtonAction.
            if (!show)
            {
                EndBarButton.SetImageDrawable(null);
                EndBarButton.Enabled = false;

                if (!EndBarButton.HasOnClickListeners)
                    EndBarButton.Click += (sender, args) => { DO_NOTHING();  };          
            }
            else
            {
                EndBarButton.Enabled = true;
                // Removing before adding keeps exactly one EndBarButtonOnClick subscription,
                // however many times show is called.
                EndBarButton.Click -= EndBarButtonOnClick;
                EndBarButton.Click += EndBarButtonOnClick;
            }
        }

        private void EndBarButtonOnClick(object sender, EventArgs eventArgs)
        {
            EndBarButtonAction?.Invoke();
        }

        protected void SetEndBarButton(Action action)
        {
            // The action is stored before the button is shown, so the first tap already runs it. A
            // null action hides the button.
            EndBarButtonAction = action;
            if (action != null)
                SetEndBarButton();
            else
                SetEndBarButton(false);
        }

        protected override void SetStartBarButton(int image = BACK_IMAGE, System.Action action = null)
        {
            // The click handler is attached once, and later calls change only the image and
            // StartBarButtonAction.
            if (!StartBarButton.HasOnClickListeners)
                StartBarButton.Click += StartButtonOnClick;

            // BACK_IMAGE means the default back arrow, mirrored in right-to-left layouts.
            if (image == BACK_IMAGE)
            {
                if (RTLDirection)
                {
                    StartBarButton.SetImageResource(Resource.Drawable.ic_back_rtl_white);
                }
                else
                {
                    StartBarButton.SetImageResource(Resource.Drawable.ic_back_white);
                }

            }
            else if (image == WITHOUT_IMAGE)
            {
                StartBarButton.SetImageDrawable(null);
            }
            else
            {
                StartBarButton.SetImageResource(image);
            }

            // An explicit action wins. Without one, a PointApp gets a default back navigation, and
            // otherwise the previous StartBarButtonAction is kept unchanged.
            if (action != null)
                StartBarButtonAction = action;
            else if (AppCache.PointApp)
            {
                StartBarButtonAction = () => {
                    AppShell.Back(this, true);
                };
            }
        }

        public void SwitchLanguge()
        {
            SafeExecute.Action(() =>
            {
                // Both lists are rebuilt on each call, so SelectedAction indexes the list that
                // matches the combo currently shown.
                languageList = new List<string>(); 

                languagesEnum = AppShell.Languages();
                for (int i = 0; i < languagesEnum.Count; i++)
                {
                    languageList.Add(languagesEnum[i].ToString());
                }

                var model = new ComboBoxViewModel();
                model.Title = MainViewModel.SelectLanguageTitle;
                model.Items = languageList;
                model.SearchItems = languageList;


                // The combo reports the chosen index to SelectedAction.
                model.ComboBoxItemSelected = SelectedAction;
                        
                var dialog = ComboBoxDialog.NewInstance(model);
                // Shown through FragmentManager under the tag "ComboBoxDialog".
                dialog.Show(FragmentManager, "ComboBoxDialog");
            });

          
        }

        void SelectedAction(int item)
        {

            SafeExecute.Action(() =>
            {
                // The index is used against languagesEnum, which is in the same order as the
                // displayed list. Picking the language already in use does nothing.
                ApplicationLanguagesEnum language = languagesEnum[item];
                if (language != AppShell.GetCurrentLanguage())
                {
                    AppShell.SetCurrentLanguage(language);
                    // After storing the new language, the shell is restarted so the change is
                    // applied.
                    AppShell.Restart();
                }

            });
        }


    }
}
