/*
 * Shows a portrait screen where the signed-in user edits first and last name and saves them
 * through EditUserDetailsGuiService. OnCreate picks a left-to-right or right-to-left layout and
 * finds the two fields and two buttons. Then, inside SafeExecute, it loads an
 * EditUserDetailsViewModel from the launching Intent. When a model arrives, the fields are filled
 * from viewModel.User, and each text change re-runs CheckNextEnable, which enables the save button
 * only for valid names. Saving copies changed names into viewModel.EditUser and hands the whole
 * model to the service; the return button goes back through AppShell.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;
using System;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class EditDetailsUserActivity : MainNavigationActivity
    {
        EditText firstName;
        EditText lastName;
        Button nextButton;
        Button returnButton;
        /// <summary>
        /// Null until OnCreate replaces it with the result of LoadViewModel; the button handlers
        /// that read it are attached only when loading returns a model.
        /// </summary>
        EditUserDetailsViewModel viewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // RTLDirection selects the mirrored layout, and both layouts are searched for the same
            // four ids below.
            if(Jalnerio.aNative.Core.UserInterface.GuiServices.AppShell.RTLDirection)
                SetContentView(Resource.Layout.edit_details_user_rtl);
            else
                SetContentView(Resource.Layout.edit_details_user);

            firstName = FindViewById<EditText>(Resource.Id.first_name);
            lastName = FindViewById<EditText>(Resource.Id.last_name);
            nextButton = FindViewById<Button>(Resource.Id.nextButton);
            returnButton = FindViewById<Button>(Resource.Id.returnButton);

            Action loadViewAction = delegate
            {
                SetNavigationBarTitle(EditUserDetailsViewModel.MainTitle.DisplayValue);
                
                viewModel = (EditUserDetailsViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                // Registered before the fields are filled, so assigning firstName.Text and
                // lastName.Text below fires these handlers and re-evaluates the button with the
                // loaded names.
                firstName.TextChanged += (e, i) =>
                {
                    CheckNextEnable();
                };

                lastName.TextChanged += (e, i) =>
                {
                    CheckNextEnable();
                };

                if (viewModel != null)
                {
                    nextButton.Text = EditUserDetailsViewModel.SaveChanges.DisplayValue;
                    returnButton.Text = RegisterViewModel.Return.DisplayValue;
                    // Starts disabled and grey; the CheckNextEnable call runs while the fields may
                    // still be empty, and the state is settled again once the name assignments
                    // fire TextChanged.
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                    CheckNextEnable();
                    firstName.Text = viewModel.User.FirstName;
                    lastName.Text = viewModel.User.LastName;

                    // The guard keeps NextButtonOnClick from being attached when the button
                    // already has a click listener.
                    if (!nextButton.HasOnClickListeners)
                    {
                        nextButton.Click += NextButtonOnClick;
                    }

                    if (!returnButton.HasOnClickListeners)
                    {
                        returnButton.Click += ReturnButtonOnClick;
                    }

                    // On a focus change, an empty first name loses its hint, while an empty last
                    // name is cleared and gets its hint text back from the view model.
                    firstName.FocusChange += (e, i) =>
                    {
                        if (firstName.Length() == 0)
                        {
                            firstName.Hint = null;
                        }

                        if (lastName.Length() == 0)
                        {
                            lastName.Text = null;
                            lastName.Hint = EditUserDetailsViewModel.LastNameHint.DisplayValue;
                        }
                    };

                    lastName.FocusChange += (e, i) =>
                    {
                        if (lastName.Length() == 0)
                        {
                            lastName.Hint = null;
                        }

                        if (firstName.Length() == 0)
                        {
                            firstName.Text = null;
                            firstName.SetHintTextColor(Color.ParseColor("#7A7A7A"));
                            firstName.Hint = EditUserDetailsViewModel.FirstNameHint.DisplayValue;
                        }
                    };

                    lastName.SetImeActionLabel(lastName.Text, ImeAction.Done);
                    // Submits from the keyboard: a hardware Enter key event or the IME Done action
                    // clicks the save button, but only while CheckNextEnable has left it enabled.
                    lastName.EditorAction += (sender, args) => SafeExecute.Action(() =>
                    {
                        if (args.Event != null &&
                            args.Event.KeyCode == Keycode.Enter &&
                            nextButton.Enabled)
                        { nextButton.CallOnClick(); }

                        else
                        {
                            if (args.ActionId == Android.Views.InputMethods.ImeAction.Done && nextButton.Enabled)
                            {
                                nextButton.CallOnClick();
                            }
                        }
                    });
                }
            };
            SafeExecute.Action(loadViewAction);
        }

        private void ReturnButtonOnClick(object sender, EventArgs eventArgs)
        {
            Action returnAction = delegate
            {
                AppShell.Back(this);
            };
            SafeExecute.Action(returnAction);
        }


        /// <summary>
        /// Enables saving only when both names are non-empty and at most 50 characters. For
        /// example, a first name of "Ann" with a 51-character last name fails the length test and
        /// leaves the button grey and disabled.
        /// </summary>
        private void CheckNextEnable()
        {
            Action checkNextAction = delegate
            {
                if (firstName.Length() <= 50 && !string.IsNullOrEmpty(firstName.Text) && lastName.Length() <= 50 && !string.IsNullOrEmpty(lastName.Text))
                {
                    nextButton.Enabled = true;
                    nextButton.SetBackgroundColor(Color.ParseColor("#92D050"));
                }
                else
                {
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);
                }
            };
            SafeExecute.Action(checkNextAction);
        }

        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            Action editAction = delegate
            {
                // Only names that differ from the loaded User are written into EditUser; an
                // unchanged name leaves the matching EditUser field as it was.
                if (!firstName.Text.Equals(viewModel.User.FirstName))
                {
                    viewModel.EditUser.FirstName = firstName.Text;
                }

                if (!lastName.Text.Equals(viewModel.User.LastName))
                {
                    viewModel.EditUser.LastName = lastName.Text;
                }

                // A new service instance is created for each save and receives the whole view
                // model, including the EditUser changes made above.
                var service = new EditUserDetailsGuiService();

                service.EditUserDetails(viewModel);
            };
            SafeExecute.Action(editAction);
        }
    }
}
