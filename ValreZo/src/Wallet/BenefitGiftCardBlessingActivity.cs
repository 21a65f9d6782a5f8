/*
 * Edits the recipient name and free-text blessing for a pending gift card benefit and sends them
 * to BenefitGiftCardBlessingGuiService. OnCreate loads a PreBuyGiftCardViewModel from the Intent.
 * It builds a summary line from the chain name and the card's MoneyBalance and a recipient line
 * from PendingBenefits, and pre-fills both fields from PendingBenefits. The action button copies
 * the fields back into PendingBenefits before calling UpdateBenefitsGiftCard; the back button
 * returns through AppShell.Back.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ValreZo.Main;
using ValreZo.LogIn;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using BrideRia.Common.Services.Wallet;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Android.Text;

namespace ValreZo.Wallet
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateVisible | SoftInput.AdjustPan)]
    public class BenefitGiftCardBlessingActivity : MainNavigationActivity, TextView.IOnEditorActionListener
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
                toPurchase.Text = PreBuyGiftCardViewModel.ToTransfer.DisplayValue;
                toText.Text = PreBuyGiftCardViewModel.For.DisplayValue;
                to.RequestFocus();
                // The blessing box shows 10 lines aligned top-right. The length filter caps it at
                // 120 characters, so pasting 150 characters into an empty box keeps the first 120.
                addBlessing.Gravity = GravityFlags.Top | GravityFlags.Right;
                addBlessing.Hint = PreBuyGiftCardViewModel.TheBless.DisplayValue;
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
                    // The summary is five space-separated parts: the label, chain name, count
                    // label, the card's MoneyBalance and a closing label.
                    youChoosePurchase.Text = string.Format("{0} {1} {2} {3} {4}", PreBuyGiftCardViewModel.YouChoosePurchase.DisplayValue, viewModel.retailChain.ChainName, PreBuyGiftCardViewModel.CountOf.DisplayValue, viewModel.Card.MoneyBalance, PreBuyGiftCardViewModel.WalletMoneyGiftCards.DisplayValue);
                    // With a recipient name, the label and name are joined by a dash. Without one,
                    // the dash is dropped and string.Format renders the null To as empty, so the
                    // label runs straight into the phone part. Receiver.CellularNumber is read in
                    // both cases.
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
                    // The edited text is written into PendingBenefits before the call, so the
                    // service receives the current field values.
                    viewModel.PendingBenefits.FreeText = addBlessing.Text;
                    viewModel.PendingBenefits.To = to.editText.Text;

                    new BenefitGiftCardBlessingGuiService().UpdateBenefitsGiftCard(viewModel.PendingBenefits);
                };

                back.Click += delegate
                {
                    AppShell.Back(this, true);
                };
            });
        }

        /// <summary>
        /// Returning false leaves every editor action to default handling. The key code is read
        /// only when a KeyEvent is supplied, and Android passes null for IME actions that did not
        /// come from the enter key.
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
