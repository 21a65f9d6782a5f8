/*
 * Registration step where the user picks one secret question from a dialog list and types its
 * answer. OnCreate loads the RegisterViewModel from the Intent, builds the question adapter and
 * wires the answer field so that focusing, clicking or typing in it while no question is chosen
 * opens the question dialog. The isOnCreate flag blocks that automatic dialog until 500 ms after
 * setup, when a simulated click on the answer field brings the dialog up. Choosing a question
 * rebuilds the list without it, clears the answer and refocuses the field. The next button writes
 * the question and answer into the user and moves on to RegisterRegulationsActivity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using BrideRia.Common.ViewModels.LogIn;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Services.LogIn;
using System.Threading.Tasks;

namespace ValreZo.LogIn
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class RegisterSecretQuestionActivity : MainNavigationActivity
    {
        public RegisterViewModel viewModel;
        /// <summary>
        /// Filled by RefreshQuestionList from viewModel.ValidationSecretQuestionList; the adapter
        /// is built on this list, minus the question already chosen.
        /// </summary>
        public List<string> questionList = new List<string>();
        private ScrollView scrollScreen;
        private Button nextButton;
        private CustomValidateEditText firstAnswer;
        private TextView firstQuestion;
        private TextView titleQuestion;
        private TextView detailsQuestion;
        private ArrayAdapter questionAdapter;
        public int positionSpinner;
        /// <summary>
        /// Position of the last item picked in the dialog, used to read the chosen question back
        /// from the adapter.
        /// </summary>
        public int numberQuestion;
        public bool isClickBack;
        private ImageView logoImage;
        /// <summary>
        /// True from the start of setup until the delayed click after 500 ms; while true,
        /// NeedToReceiveQuestionFirst returns false, so the dialog does not open by itself.
        /// </summary>
        private bool isOnCreate;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate (bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView (Resource.Layout.RegistrationSecretQuestionRTL);
            }
            else
            {
                SetContentView (Resource.Layout.RegistrationSecretQuestion);
            }
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                isOnCreate = true;
                viewModel = (RegisterViewModel)Jalnerio.aNative.Core.UserInterface.Android.Ext.Global.AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
                titleQuestion = FindViewById<TextView>(Resource.Id.title_question);
                detailsQuestion=FindViewById<TextView>(Resource.Id.details_question);
               
                firstQuestion = FindViewById<TextView>(Resource.Id.first_question);
                
                firstAnswer = FindViewById<CustomValidateEditText>(Resource.Id.first_answer);

                nextButton = FindViewById<Button>(Resource.Id.Ok_next);
                logoImage = FindViewById<ImageView>(Resource.Id.km_login_logo_image);
                // With no view model, the screen stays with its raw layout and no handlers
                // attached.
                if (viewModel == null) return;
                SetNavigationBarTitle(RegisterViewModel.RegisterTitle.DisplayValue);
                // Focus is moved to the question, taken off the answer, and finally requested on
                // the logo, so the answer field does not start out holding focus.
                firstQuestion.RequestFocus();
                firstAnswer.editText.ClearFocus();
                logoImage.RequestFocus();
                firstAnswer.isLimitedLenght = true;
                // Caps the answer at 100 characters.
                firstAnswer.editText.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(100) });
                detailsQuestion.Text = RegisterViewModel.DetailsQuestion.DisplayValue;
                titleQuestion.Text = RegisterViewModel.TitleQuestion.DisplayValue;
                nextButton.Text = RegisterViewModel.SaveNext.DisplayValue;
                firstAnswer.editText.Hint = RegisterViewModel.ValidationAnswerHint.DisplayValue;
                // The placeholder goes in Hint, so Text stays empty until a question is picked,
                // and IsQuestionEmpty relies on that.
                firstQuestion.Hint = RegisterViewModel.QuestionChoose.DisplayValue;
                firstAnswer.SetType(CustomValidateEditText.TypeText.Name);
               
                firstQuestion.Click += (e, i) => {
                    OpenDialogQuestions(firstQuestion, firstAnswer.editText);
                };
                // FocusChange fires on both gaining and losing focus;
                // EmptyAnswerOpenDialogQuestion acts only while the field is focused.
                firstAnswer.editText.FocusChange += (e, i) =>
                {
                    EmptyAnswerOpenDialogQuestion(firstAnswer, firstQuestion);
                };
                firstAnswer.editText.Click += (e, i) => { EmptyAnswerOpenDialogQuestion(firstAnswer, firstQuestion); };
                RefreshQuestionList();
                nextButton.Enabled = true;
                nextButton.SetBackgroundResource(Resource.Drawable.blue_button_shape);
                firstAnswer.editText.AfterTextChanged += (e, i) =>
                {
                    AnswerOnAfterTextChanged(firstAnswer, firstQuestion);
                };
                firstAnswer.SetDoneAction(()=>nextButton.CallOnClick());

                if (!nextButton.HasOnClickListeners)
                {
                    nextButton.Click += NextButtonOnClick;
                }
                // After 500 ms the answer field is clicked and isOnCreate is cleared. Because the
                // click handler runs EmptyAnswerOpenDialogQuestion, the question dialog then opens
                // once no question has been chosen.
                Jalnerio.aNative.Core.Global.SafeExecute.Execute(async () => {
                    await Task.Delay(500);
                    firstAnswer.editText.CallOnClick();
                    isOnCreate = false;
                });
            });
        }

        /// <summary>
        /// When the answer field holds focus, the screen scrolls to show it, and the question
        /// TextView is clicked to open the dialog if a question still has to be picked first.
        /// </summary>
        private void EmptyAnswerOpenDialogQuestion(CustomValidateEditText customValidateEditText, TextView textView)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Execute(async () => {
                if (customValidateEditText.editText.HasFocus)
                {
                    GlobalStatic.ScrollToShowNextRelative(this, customValidateEditText, scrollScreen);
                    if (NeedToReceiveQuestionFirst(customValidateEditText,textView))
                    {
                        textView.CallOnClick();
                    }
                }
            });

        }

        private bool IsQuestionEmpty(TextView textView)
        {
            return string.IsNullOrEmpty(textView.Text);
        }

        /// <summary>
        /// True only when the answer field has focus, setup is over and no question has been
        /// chosen.
        /// </summary>
        private bool NeedToReceiveQuestionFirst(CustomValidateEditText customValidateEditText, TextView textView)
        {
            return customValidateEditText.editText.HasFocus && !isOnCreate && IsQuestionEmpty(textView);
        }

        /// <summary>
        /// Rebuilds the question list from the view model and removes the question currently shown,
        /// so the dialog never offers the choice already made. A new adapter is created each time;
        /// the next dialog picks it up.
        /// </summary>
        private void RefreshQuestionList()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                questionList.Clear();
                foreach (var t in viewModel.ValidationSecretQuestionList)
                {
                    questionList.Add(t);
                }
                // Leaves the list whole when the shown text is the placeholder. While Text is
                // still empty, Remove finds no entry and the list stays whole.
                if (!firstQuestion.Text.Equals(RegisterViewModel.QuestionChoose.DisplayValue))
                    questionList.Remove(firstQuestion.Text);
                questionAdapter = new ArrayAdapter(this, Resource.Layout.SpinnerItemDown, questionList);
            });
        }

        /// <summary>
        /// Opens a cancelable dialog listing questionAdapter. Picking an item writes it to the
        /// question TextView, closes the dialog, clears the answer, refocuses it and refreshes the
        /// list. After 500 ms the answer field is clicked again.
        /// </summary>
        private void OpenDialogQuestions(TextView textView, EditText editText)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                Dialog dialog = new Dialog(this);
                dialog.RequestWindowFeature(1);
                dialog.SetContentView(Resource.Layout.ListElementsDialog);
                dialog.SetCancelable(true);
                ListView listView = dialog.FindViewById<ListView>(Resource.Id.listView_Options);
                listView.Adapter = questionAdapter;
                listView.ItemClick += async (sender, args) =>
                {
                    await SafeExecute.Execute<Task>(async () =>
                    {
                        numberQuestion = args.Position;
                        textView.Text = questionAdapter.GetItem(numberQuestion).ToString();
                        dialog.Dismiss();
                        // The answer is cleared because it belonged to the previous question.
                        editText.Text = string.Empty;
                        editText.ClearFocus();
                        editText.RequestFocus();
                        // Called after the choice is shown, so the new question is the one left
                        // out of the list.
                        RefreshQuestionList();
                        await Task.Delay(500);
                        editText.CallOnClick();
                    });
                };
                dialog.Show();
            });
        }        

        protected override void BackAnimation()
        {
            OverridePendingTransition(0, Resource.Animation.slide_from_right_exit);
        }

        protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.slide_from_right_enter, Resource.Animation.slide_from_right_exit);
        }

        /// <summary>
        /// Typing an answer while no question is chosen opens the question dialog instead.
        /// </summary>
        private void AnswerOnAfterTextChanged(CustomValidateEditText customValidateEditText, TextView textView)
        {
            if (NeedToReceiveQuestionFirst(customValidateEditText, textView))
            {
                textView.CallOnClick();
            }                
        }
       
        public override void OnBackPressed()
        {
            // The flag is set before the default back handling closes the screen.
            isClickBack = true;
            base.OnBackPressed();
        }
        /// <summary>
        /// Moves on only when the answer passes validation and a question is shown. The single
        /// question and answer are written into all three question/answer pairs on the user, and
        /// the same view model goes on to the regulations screen.
        /// </summary>
        private void NextButtonOnClick(object sender, EventArgs eventArgs)
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                if (firstAnswer.Validate() && !string.IsNullOrEmpty(firstQuestion.Text))
                {
                    viewModel.User.FirstSecureA = firstAnswer.editText.Text;
                    viewModel.User.FirstSecureQ = firstQuestion.Text;
                    viewModel.User.SecondSecureA = firstAnswer.editText.Text;
                    viewModel.User.SecondSecureQ = firstQuestion.Text;
                    viewModel.User.ThirdSecureA = firstAnswer.editText.Text;
                    viewModel.User.ThirdSecureQ = firstQuestion.Text;
                    
                    AppShell.Navigate(new RegisterRegulationGuiService { ViewModel = viewModel }, typeof(RegisterRegulationsActivity).ToString());
                }
            });            
        }
    }
}
