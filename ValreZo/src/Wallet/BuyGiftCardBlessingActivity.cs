/*
 * Collects the recipient name and blessing for a gift card order and hands the view model to
 * BuyGiftCardBlessingGuiService. OnCreate loads a PreBuyGiftCardViewModel from the Intent. It
 * builds a summary line from the chain name and viewModel.amount and a recipient line from
 * PendingBenefits, and pre-fills both fields from them. The purchase button copies the fields into
 * PendingBenefits and calls OpenMobileCrossPayPurchaseTransaction; back returns through
 * AppShell.Back. Most of the layout and field setup is shared with
 * BenefitGiftCardBlessingActivity, which shows MoneyBalance instead of amount and calls a
 * different service.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ValreZo.Main;
using ValreZo.LogIn;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Common.Services.Wallet;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.Wallet
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateVisible | SoftInput.AdjustPan)]
    public class BuyGiftCardBlessingActivity : MainNavigationActivity, TextView.IOnEditorActionListener
    {
        public PreBuyGiftCardViewModel viewModel;
        TextView youChoosePurchase;
        TextView giftCardTo;
        TextView youCanAddBlessing;
        EditText addBlessing;
        CustomValidateEditText to;
        TextView toText;
        TextView toPurchase;
        TextView back;
        ScrollView scrollScreen;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_buygiftcard_srt_blessing_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.activity_buygiftcard_srt_blessing);
            }

            youChoosePurchase = FindViewById<TextView>(Resource.Id.btsrt_txt_addblessing_name);
            giftCardTo = FindViewById<TextView>(Resource.Id.btsrt_txt_addblessing_hmi);
            youCanAddBlessing = FindViewById<TextView>(Resource.Id.btsrt_txt_blessing_you_can);
            to = FindViewById<CustomValidateEditText>(Resource.Id.buy_gift_card_sru_to_editText);
            addBlessing = FindViewById<EditText>(Resource.Id.buy_gift_card_sru_Blessing_freeText);
            toText = FindViewById<TextView>(Resource.Id.buy_gift_card_sru_For);
            toPurchase = FindViewById<TextView>(Resource.Id.buy_gift_card_sru_Blessing_PurchaseButton);
            back = FindViewById<TextView>(Resource.Id.buy_gift_card_sru_Blessing_back);
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
            
            SafeExecute.Action(() =>
            {
                viewModel = (PreBuyGiftCardViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);
                SetNavigationBarTitle(PreBuyGiftCardViewModel.AddBless.DisplayValue, false);

                // A name-type field for the recipient; the next key on its keyboard moves focus
                // into the blessing box.
                to.SetType(CustomValidateEditText.TypeText.Name);
                to.SetNextFocus(addBlessing);
                to.AutoScrollToNextElement(this, scrollScreen);
                to.editText.TextSize = 15;
                to.editText.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                toPurchase.Text = PreBuyGiftCardViewModel.ToPurchase.DisplayValue;
                toText.Text = PreBuyGiftCardViewModel.For.DisplayValue;
                to.RequestFocus();
                // The blessing box shows 10 lines aligned top-right, and the length filter below
                // rejects input beyond 120 characters.
                addBlessing.Gravity = GravityFlags.Top | GravityFlags.Right;
                addBlessing.SetSingleLine(false);
                addBlessing.TextSize = 15;
                addBlessing.SetLines(10);
                addBlessing.SetOnEditorActionListener(this);
                addBlessing.SetFilters(new Android.Text.IInputFilter[] {
                    new InputFilterLengthFilter(120)
                });
                youCanAddBlessing.Text = PreBuyGiftCardViewModel.YouCanAddBlessing.DisplayValue;
                back.Text = PreBuyGiftCardViewModel.Back.DisplayValue;

                if (viewModel != null)
                {
                    // viewModel.amount fills the fourth part. For example, an amount of 100
                    // appears as "100" between the count label and the closing label.
                    youChoosePurchase.Text = string.Format("{0} {1} {2} {3} {4}", PreBuyGiftCardViewModel.YouChoosePurchase.DisplayValue, viewModel.retailChain.ChainName, PreBuyGiftCardViewModel.CountOf.DisplayValue, viewModel.amount, PreBuyGiftCardViewModel.WalletMoneyGiftCards.DisplayValue);
                    // When To is set, the line reads label, dash, name, then the phone part. When
                    // To is null, the dash is left out and the null formats as empty, so the label
                    // is followed directly by the phone part.
                    if (viewModel.PendingBenefits.To != null)
                    {
                        giftCardTo.Text = string.Format("{0}-{1} {2} {3}", PreBuyGiftCardViewModel.GiftCardTo.DisplayValue, viewModel.PendingBenefits.To, PreBuyGiftCardViewModel.Phone.DisplayValue, viewModel.PendingBenefits.Receiver.CellularNumber);
                    }
                    else
                    {
                        giftCardTo.Text = string.Format("{0}{1} {2} {3}", PreBuyGiftCardViewModel.GiftCardTo.DisplayValue, viewModel.PendingBenefits.To, PreBuyGiftCardViewModel.Phone.DisplayValue, viewModel.PendingBenefits.Receiver.CellularNumber);
                    }
                    // Both fields are pre-filled from PendingBenefits; a null To or FreeText
                    // leaves the field empty.
                    to.editText.Text = viewModel.PendingBenefits.To;
                    addBlessing.Text = viewModel.PendingBenefits.FreeText;
                }
                
                toPurchase.Click += delegate
                {
                    SafeExecute.Action(() =>
                    {
                        // Both fields are copied into PendingBenefits first, because the service
                        // receives the whole view model rather than the field values.
                        viewModel.PendingBenefits.FreeText = addBlessing.Text;
                        viewModel.PendingBenefits.To = to.editText.Text;
                       
                        new BuyGiftCardBlessingGuiService().OpenMobileCrossPayPurchaseTransaction(viewModel);
                    });
                };
                
                back.Click += delegate
                {
                    AppShell.Back(this, true);
                };
            });
        }

        /// <summary>
        /// Returning false leaves every editor action to default handling; e is null for IME
        /// actions not triggered by the enter key, so it is checked before KeyCode is read.
        /// </summary>
        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            if (e != null)
            {
                Keycode keyCode = e.KeyCode;
            }
            return false;
        }
    }
}
