/*
 * Shows a screen for sending a benefit card's whole balance to another person, identified by phone
 * number. OnCreate loads the PreBuyGiftCardViewModel from the launching intent, shows the card's
 * MoneyBalance in a read-only amount field and puts the screen in for-friend mode. The phone
 * number can be typed or picked from contacts. Tapping the contacts icon goes through
 * DevicePermissionsHelper, which launches a picker with request code 3, and OnActivityResult
 * copies the chosen number and name into viewModel.PendingBenefits. Continue validates the amount
 * and phone, then hands the view model to BenefitGiftCardBlessingGuiService.IfReceiverExists.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using BrideRia.Common.ViewModels.Wallet;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.AlertDialog;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.Services.Wallet;
using Android.Content;
using Android.Provider;
using Android.Database;
using Java.Lang;
using Com.Androidquery;
using ValreZo.LogIn;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using ValreZo.Helpers.AndroidPermissions;
using Android.Support.V4.App;

namespace ValreZo.Wallet
{
    /// <summary>
    /// Portrait only. AdjustResize shrinks the layout when the keyboard opens, and StateHidden
    /// keeps the keyboard closed when the screen first appears.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = Android.Views.SoftInput.AdjustResize | Android.Views.SoftInput.StateHidden)]
    public class BenefitGiftCardActivity : MainNavigationActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Loaded from the launching Intent in OnCreate. Continue writes the amount and receiver
        /// phone into it, and OnActivityResult writes the picked contact.
        /// </summary>
        public PreBuyGiftCardViewModel viewModel;

        ImageView cardImage;
        TextView amountText;
        CustomValidateEditText amount;
        TextView detailsAddPhone;
        ImageView contacts;
        CustomValidateEditText phone;
        Button continueButton;
        ScrollView scrollScreen;
        RelativeLayout forMe;
        RelativeLayout forFriend;
        ImageView giftImage;

        bool GiftForFriend;
        RelativeLayout forFriendLayout;

        // Contacts permissions
        private const int PermissionRequestId = 0;
        /// <summary>
        /// Created in ConfigureContactPermissions during OnCreate. Both Contacts_Click and
        /// OnRequestPermissionsResult dereference it, so it must exist before either can run.
        /// </summary>
        DevicePermissionsHelper devicePermissionsHelper;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both layout variants must define every id looked up below, because the results are
            // used without null checks.
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.benefitgiftcard_page_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.benefitgiftcard_page);
            }

            cardImage = FindViewById<ImageView>(Resource.Id.gift_card);
            amountText = FindViewById<TextView>(Resource.Id.amount_text);
            amount = FindViewById<CustomValidateEditText>(Resource.Id.amount);
            detailsAddPhone = FindViewById<TextView>(Resource.Id.detailsSendGiftForFriend);
            contacts = FindViewById<ImageView>(Resource.Id.contactsSelect);
            giftImage = FindViewById<ImageView>(Resource.Id.gift_image);
            phone = FindViewById<CustomValidateEditText>(Resource.Id.phone);
            continueButton = FindViewById<Button>(Resource.Id.continueButton);
            forMe = FindViewById<RelativeLayout>(Resource.Id.forMeButton);
            forFriend = FindViewById<RelativeLayout>(Resource.Id.forFriendButton);
            scrollScreen = FindViewById<ScrollView>(Resource.Id.giftCardScreen);
            forFriendLayout = FindViewById<RelativeLayout>(Resource.Id.forFriendLayout);

            SafeExecute.Action(() =>
            {
                // The view model is loaded first because the amount field below reads
                // viewModel.Card.MoneyBalance.
                viewModel = (PreBuyGiftCardViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(PreBuyGiftCardViewModel.TransferGiftCard.DisplayValue, false);

                // Runs before the contacts click handler is attached, so the helper is set by the
                // time the icon can be tapped.
                ConfigureContactPermissions();
                // Always switches to for-friend mode, so the for-me / for-friend choice is never
                // offered on this screen.
                HideForMe();

                // The amount is shown large, without a border and disabled. The user cannot change
                // it: it is always the full MoneyBalance, which Continue parses back into
                // viewModel.amount. For example, a balance of 150.5 shows "150.5", and Continue
                // stores 150.5m.
                amount.editText.TextSize = 25;
                amount.border.SetImageResource(0);
                amount.SetType(CustomValidateEditText.TypeText.NumberDecimal);
                amount.border.SetBackgroundResource(0);
                amount.editText.Enabled = false;
                amount.editText.Text = viewModel.Card.MoneyBalance.ToString();

                phone.editText.RequestFocus();
                phone.maxLenght = 20;
                phone.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                phone.SetNextFocus(continueButton);
                phone.AutoScrollToNextElement(this, scrollScreen);
                // The keyboard's Done action takes the same path as tapping Continue.
                phone.SetDoneAction(() =>
                {
                    continueButton.CallOnClick();
                }, null);

                phone.editText.TextSize = 25;
                // Any change to the phone text clears the receiver name, including a hand edit
                // after picking a contact. The name then no longer stays attached to a number it
                // may not belong to.
                phone.editText.TextChanged += (e, i) =>
                {
                    viewModel.PendingBenefits.To = null;
                };

                detailsAddPhone.Text = PreBuyGiftCardViewModel.DetailsRequiredSendToFriend.DisplayValue;
                continueButton.Text = PreBuyGiftCardViewModel.Continue.DisplayValue;

                if (viewModel != null)
                {
                    amountText.Text = PreBuyGiftCardViewModel.Amount.DisplayValue;
                    // Loads the retail chain's image URL into the card view through AQuery, with
                    // caching on and a target width of 300.
                    new AQuery(cardImage).Id(Resource.Id.gift_card).Image(viewModel.retailChain.PriPaidUrlAddress, true, true, 300, 0);
                }

                contacts.Click += Contacts_Click;
                continueButton.Click += (e, i) =>
                {
                    Continue();
                };
            });
        }

        /// <summary>
        /// Asks for READ_CONTACTS under PermissionRequestId and runs GetContactDetails once the
        /// permission is granted. The explanation and denial texts come from the view model.
        /// </summary>
        private void ConfigureContactPermissions()
        {
            devicePermissionsHelper = new DevicePermissionsHelper(
                this,
                GetContactDetails,
                PermissionRequestId,
                new string[] { Android.Manifest.Permission.ReadContacts },
                Android.Manifest.Permission.ReadContacts,
                PreBuyGiftCardViewModel.ContactPermissionNecessityExplanationMessage.DisplayValue,
                null,
                PreBuyGiftCardViewModel.ContactPermissionDeniedMessage.DisplayValue);
        }

        private void Contacts_Click(object sender, System.EventArgs e)
        {
            SafeExecute.Action(() =>
            {
                // The returned task is discarded, so the click returns at once. The picker opens
                // whenever the helper calls GetContactDetails.
                var _ = devicePermissionsHelper.TryExecuteActionAsync();
            });
        }

        /// <summary>
        /// Opens the contact picker restricted by MIME type to phone entries. Request code 3 is the
        /// only code OnActivityResult acts on.
        /// </summary>
        private void GetContactDetails()
        {
            Intent intent = new Intent(Intent.ActionPick, ContactsContract.Contacts.ContentUri);
            intent.SetType("vnd.android.cursor.dir/phone_v2");
            StartActivityForResult(intent, 3);
        }

        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Every permission result is forwarded to the helper, which checks the request code
            // itself.
            devicePermissionsHelper.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        // Hides the for-me / for-friend options and shows the contact fields.
        private void HideForMe()
        {
            GiftForFriend = false;
            forMe.Visibility = Android.Views.ViewStates.Invisible;
            forFriend.Visibility = Android.Views.ViewStates.Invisible;
            detailsAddPhone.Visibility = Android.Views.ViewStates.Visible;
            giftImage.Visibility = Android.Views.ViewStates.Visible;
            contacts.Visibility = Android.Views.ViewStates.Visible;
            phone.Visibility = Android.Views.ViewStates.Visible;
            forFriendLayout.Visibility = Android.Views.ViewStates.Visible;
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            SafeExecute.Action(() =>
            {
                // Cancelled picks and other request codes leave the screen unchanged.
                if (resultCode == Result.Ok && requestCode == 3)
                {
                    Android.Net.Uri uri = data.Data;
                    ICursor cursor = ContentResolver.Query(uri, null, null, null, null);
                    if (cursor.MoveToFirst())
                    {
                        string id = cursor.GetString(cursor.GetColumnIndex("_id"));
                        string name = cursor.GetString(cursor.GetColumnIndex("display_name"));
                        // A contact whose has_phone_number is 0 changes nothing.
                        if (Java.Lang.Integer.ParseInt(cursor.GetString(cursor.GetColumnIndex("has_phone_number"))) > 0)
                        {
                            // A second query reads the phone table for the picked _id. The data1
                            // column of the first row is taken as the number.
                            ICursor phoneNos = ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri, null, "_id = ?", new string[] { id }, null);
                            if (phoneNos != null && phoneNos.MoveToFirst())
                            {
                                string number = phoneNos.GetString(phoneNos.GetColumnIndex("data1"));
                                // The text is set before To because the TextChanged handler clears
                                // To. In the reverse order, the picked name would be wiped at
                                // once.
                                phone.editText.Text = number;
                                viewModel.PendingBenefits.To = name;
                                viewModel.PendingBenefits.Receiver.CellularNumber = number;
                                phoneNos.Close();
                            }
                        }
                    }
                }
            });
        }

        private void Continue()
        {
            SafeExecute.Action(() =>
            {
                // Validate the amount
                if (amount.Validate())
                {
                    // The amount is parsed through double into decimal.
                    viewModel.amount = (decimal)Convert.ToDouble(amount.editText.Text);

                    // The number is normalized before validation, and the normalized form replaces
                    // any raw number stored by OnActivityResult.
                    var normalizedPhone = CellularPhoneNumberHelper.NormalizeCellularPhoneNumber(phone.editText.Text);

                    if (CellularPhoneNumberHelper.ValidateCellularPhoneNumber(normalizedPhone))
                    {
                        viewModel.PendingBenefits.Receiver.CellularNumber = normalizedPhone;
                        var blessingService = new BrideRia.Common.Services.Wallet.BenefitGiftCardBlessingGuiService();
                        blessingService.IfReceiverExists(viewModel);
                    }
                    else
                    {
                        // By this point viewModel.amount has already been updated, even though the
                        // flow stops here.
                        Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(PreBuyGiftCardViewModel.InvalidCellularPhoneNumber.DisplayValue, true, 1000);
                    }
                }
            });
        }
    }
}
