/*
 * Asks the user to answer a security question as the first step of pincode recovery and then opens
 * NewPincodeActivity. OnCreate picks the layout direction and loads a RestorePincodeViewModel from
 * the Intent inside SafeExecute. Only when a model is returned does it show
 * viewModel.SecurityQuestions.FirstSecureQ, limit the answer field and wire the continue button.
 * CheckNextEnable enables continuing once the answer has any text. On continue, the answer is
 * written into viewModel.SecurityAnswers, and the model travels to the next screen as the
 * currentViewModel of a RestorePincodeGuiService passed to AppShell.Navigate.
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
using System;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class RestorePincodeActivity : MainNavigationActivity
    {
        CustomValidateEditText firstAnswer;
        TextView firstQuestion;
        ScrollView scrollScreen;
        Button nextButton;
        TextView titleQuestion;
        TextView detailsQuestion;
        /// <summary>
        /// Public and null until OnCreate assigns it; NextButtonOnClick fills its SecurityAnswers
        /// before passing it on.
        /// </summary>
        public RestorePincodeViewModel viewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if(Jalnerio.aNative.Core.UserInterface.GuiServices.AppShell.RTLDirection)
                SetContentView(Resource.Layout.restore_pincode_rtl);
            else
                SetContentView(Resource.Layout.restore_pincode);

            Action loadViewAction = delegate
            {
                viewModel = (RestorePincodeViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
                titleQuestion = FindViewById<TextView>(Resource.Id.second_title);
                detailsQuestion = FindViewById<TextView>(Resource.Id.detailsApproval);
                firstQuestion = FindViewById<TextView>(Resource.Id.firstQuestion);
                firstAnswer = FindViewById<CustomValidateEditText>(Resource.Id.firstAnswer);
                nextButton = FindViewById<Button>(Resource.Id.nextButton);

                if (viewModel != null)
                {
                    // Here the title is set only after a model has loaded, whereas the other two
                    // screens set it before loading.
                    SetNavigationBarTitle(RestorePincodeViewModel.RestorePincodeTitle.DisplayValue);
                    titleQuestion.Text = RestorePincodeViewModel.DetailsRestoreQuestionsTitle.DisplayValue;
                    detailsQuestion.Text = RestorePincodeViewModel.DetailsRestoreQuestions.DisplayValue;
                    // Answers are capped at 100 characters by an input length filter on the inner
                    // editText, alongside the isLimitedLenght flag on the wrapper.
                    firstAnswer.isLimitedLenght = true;
                    firstAnswer.editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(100) });
                    firstAnswer.SetType(CustomValidateEditText.TypeText.Name);
                    firstAnswer.SetNextFocus(nextButton);
                    firstAnswer.AutoScrollToNextElement(this, scrollScreen);
                    firstAnswer.RequestFocus();
                    firstAnswer.editText.Hint = RegisterViewModel.ValidationAnswerHint.DisplayValue;
                    // The question gets a space and a question mark appended, so a question "Your
                    // city" shows as "Your city ?".
                    firstQuestion.Text = string.Format("{0} {1}", viewModel.SecurityQuestions.FirstSecureQ, "?");
                    nextButton.Text = RegisterViewModel.Continue.DisplayValue;
                    nextButton.Enabled = false;
                    nextButton.SetBackgroundColor(Color.Gray);

                    // Runs once before the AfterTextChanged handler is attached, so the button
                    // state reflects any text already in the field.
                    CheckNextEnable(); 

                    firstAnswer.editText.AfterTextChanged += AnswerOnAfterTextChanged;

                    if (!nextButton.HasOnClickListeners)
                    {
                        nextButton.Click += NextButtonOnClick;
                    }

                    firstAnswer.editText.SetImeActionLabel(firstAnswer.editText.Text, ImeAction.Done);
                    // A hardware Enter key or the IME Done action continues, but only while the
                    // button is enabled.
                    firstAnswer.editText.EditorAction += (sender, args) => SafeExecute.Action(() =>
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

        private void AnswerOnAfterTextChanged(object sender, AfterTextChangedEventArgs afterTextChangedEventArgs)
        {
            CheckNextEnable();
        }

        /// <summary>
        /// Unlike the other CheckNextEnable methods, this one is not wrapped in SafeExecute. Any
        /// non-empty answer, even a single space, enables continuing.
        /// </summary>
        public void CheckNextEnable()
        {
            if (firstAnswer.editText.Text.Length > 0)
            {
                nextButton.Enabled = true;
                nextButton.SetBackgroundResource(Resource.Color.theme_color_red);
            }
            else
            {
                nextButton.Enabled = false;
                nextButton.SetBackgroundColor(Color.Gray);
            }
        }

        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            Action navigateToNewPincodeAction = delegate
            {
                viewModel.SecurityAnswers.FirstSecureA = firstAnswer.editText.Text;
				viewModel.SecurityAnswers.SecondSecureA = firstAnswer.editText.Text;
                viewModel.SecurityAnswers.ThirdSecureA = firstAnswer.editText.Text;
                // The service carries the model through currentViewModel, and Navigate receives
                // the full type name of NewPincodeActivity as a string.
                var service = new RestorePincodeGuiService { currentViewModel = viewModel };

                AppShell.Navigate(service, typeof(NewPincodeActivity).ToString());
            };
            SafeExecute.Action(navigateToNewPincodeAction);
        }

    }
}
