/*
 * Shows the result screen after a web payment. It loads the view model, optionally sets up a
 * Facebook share button, and wires the Finish, Exit and Try Again buttons. It then clicks Try
 * Again itself, so `VerifyPayment` runs once as soon as the screen is built. Its callbacks,
 * `Success` and `Faild`, switch between the success panel and the failure panel. Retries take the
 * same path through the Try Again button.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals.Payment;
using ValreZo.Main;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.WebPayment
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SuccessWebPaymantActivity : MainNavigationActivity
    {
        public WebPaymantViewModel ViewModel;
        RelativeLayout successRelative;
        RelativeLayout faildRelative;
        ImageView detailsConnect;
        Button connect;
        TextView successText;
        Button finish;
        TextView approvalNumberText;
        TextView approvalNumber;
        TextView acceptanceText;
        TextView acceptanceEmailText;
        Button tryAgain;
        TextView faildText;
        Button finishFaild;
        ShareButton RelativeFacebookPost;
        TextView detailsShareFacebook;
        TextView details;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            SafeExecute.Action(() =>
            {
                // The Facebook SDK is initialized before `SetContentView`, because the layout
                // contains a Facebook `ShareButton`.
                Xamarin.Facebook.FacebookSdk.SdkInitialize(Android.App.Application.Context);
            });

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_succes_web_paymant);
            }
            else
            {
                SetContentView(Resource.Layout.activity_succes_web_paymant_l);
            }

            // Back and the start bar button are given empty actions, so they do nothing on this
            // screen.
            SetBackAction(() => { });
            SetStartBarButton(StartBarButtonType.WITHOUT_IMAGE, () => { });
            successRelative = FindViewById<RelativeLayout>(Resource.Id.successRelative);
            faildRelative = FindViewById<RelativeLayout>(Resource.Id.faildRelative);
            approvalNumberText = FindViewById<TextView>(Resource.Id.approvalNumberText);
            acceptanceText = FindViewById<TextView>(Resource.Id.acceptanceText);
            approvalNumber = FindViewById<TextView>(Resource.Id.approvalNumber);
            acceptanceEmailText = FindViewById<TextView>(Resource.Id.acceptanceEmailText);
            tryAgain = FindViewById<Button>(Resource.Id.tryAgain);
            successText = FindViewById<TextView>(Resource.Id.successText);
            finish = FindViewById<Button>(Resource.Id.finish);
            faildText = FindViewById<TextView>(Resource.Id.faildText);
            details = FindViewById<TextView>(Resource.Id.details);
            finishFaild = FindViewById<Button>(Resource.Id.finishFaild);
            detailsShareFacebook = FindViewById<TextView>(Resource.Id.detailsShareFacebook);
            RelativeFacebookPost = FindViewById<ShareButton>(Resource.Id.RelativeFacebookPost);

            SafeExecute.Action(() =>
            {
                ViewModel = (WebPaymantViewModel)AndroidGuiService.LoadViewModel(ViewModel, this.Intent);
                SetNavigationBarTitle(WebPaymantViewModel.PaymentNoticeTitle.DisplayValue);

                // The acceptance notice appears only when `IsTransactionPaymentsRequired` is true;
                // otherwise the text is emptied.
                acceptanceText.Text = ViewModel.IsTransactionPaymentsRequired ? WebPaymantViewModel.WereSendAcceptance.DisplayValue : string.Empty;
                approvalNumberText.Text = WebPaymantViewModel.ApprovalNumber.DisplayValue;
                finish.Text = WebPaymantViewModel.Finish.DisplayValue;
                finishFaild.Text = WebPaymantViewModel.Exit.DisplayValue;
                tryAgain.Text = WebPaymantViewModel.TryAgain.DisplayValue;

                if (ViewModel != null)
                {
                    // When sharing is off, both the share button and its caption are set to
                    // `Gone`, so they take no space.
                    if (ViewModel.ShowShareFacebook)
                    {
                        RelativeFacebookPost.Visibility = ViewStates.Visible;
                        detailsShareFacebook.Visibility = ViewStates.Visible;
                        detailsShareFacebook.Text = WebPaymantViewModel.ShareYourFriendFacebook.DisplayValue;
                        ShareLinkContent.Builder builder = new ShareLinkContent.Builder();
                        // The share link, title and description come from `ViewModel.Facebook`.
                        // The image URL is set only when one is given.
                        builder.SetContentUrl(Android.Net.Uri.Parse(ViewModel.Facebook.LinkDownloadApp));

                        builder.SetContentTitle(ViewModel.Facebook.Title);
                        builder.SetContentDescription(ViewModel.Facebook.Discription);
                        if (ViewModel.Facebook.ImageUrl != null)
                        {
                            builder.SetImageUrl(Android.Net.Uri.Parse(ViewModel.Facebook.ImageUrl));
                        }
                        var content = builder.Build();
                        RelativeFacebookPost.ShareContent = content;
                        RelativeFacebookPost.Text = ViewModel.Facebook.ButtonName;
                    }
                    else
                    {
                        detailsShareFacebook.Visibility = ViewStates.Gone;
                        RelativeFacebookPost.Visibility = ViewStates.Gone;
                    }
                    successText.Text = ViewModel.SuccessTitle.DisplayValue;
                    faildText.Text = ViewModel.FailedTitle.DisplayValue;
                    // Here `DetailsFaild` is wrapped in a `LocaleString`. `Faild` later writes the
                    // raw string instead.
                    details.Text = new LocaleString(ViewModel.DetailsFaild).DisplayValue;

                    // Exit runs `FailedAction` when one is set, and otherwise falls back to
                    // `SuccessAction`.
                    if (ViewModel.FailedAction != null)
                    {
                        finishFaild.Click += (e,i) => { ViewModel.FailedAction(ViewModel); };
                    }
                    else
                    {
                        finishFaild.Click += (e, i) => { ViewModel.SuccessAction(ViewModel); };
                    }
                    finish.Click += (e, i) => { ViewModel.SuccessAction(ViewModel); };
                    // Each tap starts a new verification with `Success` and `Faild` as callbacks.
                    tryAgain.Click += (e, i) =>{ new WebPaymantGuiService().VerifyPayment(ViewModel, Success, Faild); };
                    // Triggers the first verification right away, through the same handler the Try
                    // Again button uses.
                    tryAgain.CallOnClick();
                    
                }
                
            });
        }

        /// <summary>
        /// Shows only the success panel and fills in the approval number. The e-mail appears only
        /// when transaction payments are required.
        /// </summary>
        public void Success()
        {
            successRelative.Visibility = ViewStates.Visible;
            faildRelative.Visibility = ViewStates.Gone;
            acceptanceEmailText.Text = ViewModel.IsTransactionPaymentsRequired ? ViewModel.Email : string.Empty;
            approvalNumber.Text = ViewModel.FinalTransactionNumber;
        }

        /// <summary>
        /// Shows only the failure panel and refreshes its title and details from the view model.
        /// </summary>
        public void Faild()
        {
            successRelative.Visibility = ViewStates.Gone;
            faildRelative.Visibility = ViewStates.Visible;
            faildText.Text = ViewModel.FailedTitle.DisplayValue;
            details.Text = ViewModel.DetailsFaild;
        }
    }
}
