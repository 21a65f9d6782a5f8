/*
 * Shows a payment notice before the web payment starts. It displays the description, the cost, the
 * amount left to pay and an image from the view model. Return goes back. Continue hands the same
 * view model to `WebPaymantGuiService.InitializePaymentTransaction`.
 */
using Android.App;
using Android.Widget;
using BrideRia.Common.Globals.Payment;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Android.Graphics;
using Com.Androidquery;
namespace ValreZo.WebPayment
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PreWebPaymantActivity : MainNavigationActivity
    {
        public WebPaymantViewModel viewModel;
        Button okButton;
        TextView description;
        ImageView Image;
        TextView cost;
        TextView money;
        TextView backText;
        RelativeLayout returnButton;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_prepayment_paymant);
            }
            else
            {
                SetContentView(Resource.Layout.activity_prepayment_paymant_l);
            }

            // Views are looked up outside `SafeExecute`, so a layout missing one of these IDs
            // fails here rather than inside the guarded block.
            description = FindViewById<TextView>(Resource.Id.description);
            cost = FindViewById<TextView>(Resource.Id.cost);
            money = FindViewById<TextView>(Resource.Id.money);
            backText = FindViewById<TextView>(Resource.Id.backText);
            Image = FindViewById<ImageView>(Resource.Id.image);
            returnButton = FindViewById<RelativeLayout>(Resource.Id.backButton);
            okButton = FindViewById<Button>(Resource.Id.okButton);
            SafeExecute.Action(() =>
            {
                // On a first create the field is null, so the view model comes from the intent.
                viewModel = (WebPaymantViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(WebPaymantViewModel.PaymentNoticeTitle.DisplayValue);
                backText.Text = WebPaymantViewModel.Return.DisplayValue;
                okButton.Text = WebPaymantViewModel.PayContinue.DisplayValue;

                // Without a view model, the labels and handlers are still set, but the payment
                // details stay empty.
                if (viewModel != null)
                {
                    description.Text = viewModel.PrePaymantDescription.DisplayValue;
                    cost.Text = viewModel.Cost.DisplayValue;
                    // Shows the amount followed by the currency label. For example, a `LeftToPay`
                    // of 120 gives "120 " followed by `Money`'s display text.
                    money.Text = $"{viewModel.Transaction.LeftToPay} {WebPaymantViewModel.Money.DisplayValue}";
                    // A bitwise OR adds underlining and keeps any paint flags already set.
                    money.PaintFlags |= PaintFlags.UnderlineText;
                    // Loads the image with memory and file caching and a target width of 300.
                    new AQuery(Image).Id(Resource.Id.image).Image(viewModel.PrePaymantImagePath, true, true, 300, 0);
                }

                returnButton.Click += (e, i) => { AppShell.Back(this); };
                okButton.Click += (e, i) => { ShowWebPaymant(); };
            });
        }

        /// <summary>
        /// Passes the loaded view model to the service that starts the payment transaction.
        /// </summary>
        private void ShowWebPaymant()
        {
            SafeExecute.Action(() =>
            {
                new WebPaymantGuiService().InitializePaymentTransaction(viewModel);
            });
        }
    }
}
