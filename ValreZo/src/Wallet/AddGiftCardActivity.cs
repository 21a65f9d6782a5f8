/*
 * Collects a gift card's number and serial number for the retail chain already set on the view
 * model, and passes them to AddGiftCardGuiService. OnCreate loads the WalletGiftCardsViewModel
 * from the launching Intent and sets up both numeric fields. It also wires focus handlers that
 * swap a help image between the chain's primary and additional help logos as the user moves
 * between fields. The Add button and the serial field's done action both lead to AddCardOnClick,
 * which validates both fields and builds an AddGiftCardModel from their text and the chain code.
 */
using System;
using Android.App;
using Android.Content.PM;
using BrideRia.Common.Services.AddGiftCard;
using BrideRia.Common.ViewModels.Wallet;
using ValreZo.LogIn;
using ValreZo.Main;
using Android.OS;
using Android.Widget;
using Com.Androidquery;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.ViewModels.AddGiftCard;
using Android.Views.Animations;
using Android.Views;

namespace ValreZo.Wallet
{
    /// <summary>
    /// Portrait only; the soft keyboard opens on entry, and with AdjustPan the window pans rather
    /// than resizes.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait,WindowSoftInputMode = SoftInput.StateVisible | SoftInput.AdjustPan)]
    public class AddGiftCardActivity : MainNavigationActivity
    {
        CustomValidateEditText cardNumber;
        CustomValidateEditText serialCard;
        Button addCardButton;
        /// <summary>
        /// Loaded in OnCreate from the Intent; its RetailChain supplies the help logos and the
        /// chain code used by the handlers below.
        /// </summary>
        public WalletGiftCardsViewModel viewModel;
        ImageView retailChainsImage;
        ScrollView scrollScreen;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_addgiftcard_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.activity_addgiftcard);
            }
            cardNumber = FindViewById<CustomValidateEditText>(Resource.Id.addgiftcardValidateEditTextCardNumber);
            serialCard = FindViewById<CustomValidateEditText>(Resource.Id.addgiftcardValidateEditTextSerialCard);
            retailChainsImage = FindViewById<ImageView>(Resource.Id.retailchainsImage);
            addCardButton = FindViewById<Button>(Resource.Id.addgiftcardButton_AddCard);
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);

            SafeExecute.Action(() =>
            {
                SafeExecute.Action(() =>
                {
                    // The cast assumes the caller sent a WalletGiftCardsViewModel;
                    // AddGiftCardBranchesActivity sends one after setting RetailChain.
                    viewModel = (WalletGiftCardsViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                    SetNavigationBarTitle(AddGiftCardViewModel.GiftCardTitle.DisplayValue, false);

                    cardNumber.SetType(CustomValidateEditText.TypeText.Number);
                    cardNumber.SetImage(Resource.Mipmap.addGiftCardCardNumberImageIcon);
                    cardNumber.SetNextFocus(serialCard.editText);
                    cardNumber.AutoScrollToNextElement(this, scrollScreen);
                    cardNumber.RequestFocus();

                    serialCard.SetType(CustomValidateEditText.TypeText.Number);
                    serialCard.SetImage(Resource.Mipmap.addGiftCardBarcodeImageIcon);
                    serialCard.AutoScrollToNextElement(this, scrollScreen);

                    cardNumber.editText.Hint = AddGiftCardViewModel.GiftCardHint.DisplayValue;
                    serialCard.editText.Hint = AddGiftCardViewModel.SerialNumberHint.DisplayValue;

                    // Tags mark which field the help image belongs to: "1" for the active field,
                    // "0" for the other. Card number starts as "1", matching the primary logo
                    // loaded at the end of OnCreate and the initial RequestFocus, so its first
                    // focus does not animate.
                    cardNumber.editText.Tag = "1";
                    serialCard.editText.Tag = "0";

                    // Fires on both focus gain and loss, and the Tag test alone decides whether to
                    // act. Example: after the serial field took over (serial "1", card "0"),
                    // focusing the card number flips the tags back and fades in the primary help
                    // logo.
                    cardNumber.editText.FocusChange += delegate (object e, View.FocusChangeEventArgs i)
                    {
                        if (!cardNumber.editText.Tag.ToString().Equals("1"))
                        {
                            cardNumber.editText.Tag = "1";
                            serialCard.editText.Tag = "0";

                            // The image swap only happens when the chain has a non-empty
                            // additional help logo; otherwise only the tags change.
                            if (viewModel.RetailChain.PrePaidCardAdditionalHelpLogo != null && !viewModel.RetailChain.PrePaidCardAdditionalHelpLogo.Equals(""))
                            {
                                Animation animHide = AnimationUtils.LoadAnimation(this, Resource.Animation.fade_out);
                                // The next image is loaded only once the fade-out ends, so the
                                // logo never changes mid-fade. FillAfter on the fade-in keeps the
                                // image fully visible afterwards.
                                animHide.AnimationEnd += delegate (object s, Animation.AnimationEndEventArgs v)
                                {
                                    // The logo is cached in memory and on file and is downsampled
                                    // toward a 300 px target width, with 0 meaning no fallback
                                    // image.
                                    new AQuery(retailChainsImage)
                                          .Id(Resource.Id.retailchainsImage)
                                          .Image(viewModel.RetailChain.PrePaidCardHelpLogo, true, true, 300, 0);

                                    Animation animShow = AnimationUtils.LoadAnimation(this, Resource.Animation.fade_in);
                                    animShow.FillAfter = true;
                                    retailChainsImage.StartAnimation(animShow);
                                };
                                retailChainsImage.StartAnimation(animHide);
                            }
                        }
                    };

                    // Mirror of the card number handler: when focus reaches the serial field, it
                    // becomes the "1" field and the additional help logo is faded in.
                    serialCard.editText.FocusChange += delegate (object e, View.FocusChangeEventArgs i)
                    {
                        if (!serialCard.editText.Tag.ToString().Equals("1"))
                        {
                            serialCard.editText.Tag = "1";
                            cardNumber.editText.Tag = "0";

                            if (viewModel.RetailChain.PrePaidCardAdditionalHelpLogo != null && !viewModel.RetailChain.PrePaidCardAdditionalHelpLogo.Equals(""))
                            {
                                Animation animHide = AnimationUtils.LoadAnimation(this, Resource.Animation.fade_out);
                                animHide.AnimationEnd += delegate (object s, Animation.AnimationEndEventArgs v)
                                {
                                    new AQuery(retailChainsImage)
                                          .Id(Resource.Id.retailchainsImage)
                                          .Image(viewModel.RetailChain.PrePaidCardAdditionalHelpLogo, true, true, 300, 0);

                                    Animation animShow = AnimationUtils.LoadAnimation(this, Resource.Animation.fade_in);
                                    animShow.FillAfter = true;
                                    retailChainsImage.StartAnimation(animShow);
                                };
                                retailChainsImage.StartAnimation(animHide);
                            }
                        }
                    };

                    addCardButton.Enabled = true;
                    addCardButton.SetBackgroundResource(Resource.Drawable.button_background_orange);
                    addCardButton.Text = AddGiftCardViewModel.Add.DisplayValue;

                    // The keyboard's done action on the serial field goes through CallOnClick, so
                    // it follows the same path as tapping Add.
                    serialCard.SetDoneAction(() =>
                    {
                        addCardButton.CallOnClick();
                    }, null);

                    addCardButton.Click += delegate
                    {
                        AddCardOnClick();
                    };

                    if (viewModel != null)
                    {
                        new AQuery(retailChainsImage)
                                .Id(Resource.Id.retailchainsImage)
                                .Image(viewModel.RetailChain.PrePaidCardHelpLogo, true, true, 300, 0);
                    }
                });
            });
        }

        private void AddCardOnClick()
        {
            SafeExecute.Action(() =>
            {
                // The non-short-circuit & runs both Validate calls even when the serial check
                // fails. The model is built only if both return true.
                if (serialCard.Validate() & cardNumber.Validate())
                {
                    // A fresh model is built on each attempt. ChainCode comes from the RetailChain
                    // chosen in AddGiftCardBranchesActivity.
                    viewModel.AddGiftCardModel = new BrideRia.Models.Wallet.AddGiftCardModel();
                    viewModel.AddGiftCardModel.CardNumber = cardNumber.editText.Text;
                    viewModel.AddGiftCardModel.SerialNumber = serialCard.editText.Text;
                    viewModel.AddGiftCardModel.ChainCode = viewModel.RetailChain.ChainCode;

                    new AddGiftCardGuiService().AddCard(viewModel);
                }
            });
        }
    }
}
