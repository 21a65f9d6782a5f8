/*
 * Collects a gift card amount and, optionally, a friend's phone number, then passes the view model
 * to BuyGiftCardBlessingGuiService. OnCreate loads PreBuyGiftCardViewModel from the intent, sets
 * up the amount and phone fields, and wires the "for me" and "for friend" toggles. Those toggles
 * share the GiftForFriend flag, which decides which service call Continue makes. The contacts icon
 * goes through DevicePermissionsHelper for ReadContacts, which holds GetContactDetails as its
 * action. The picker result comes back to OnActivityResult under request code 3 and fills the
 * phone field and nameContact. PriceFilter limits what can be typed into the amount field.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Views;
using Android.Content;
using Android.Runtime;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Common.Services.Wallet;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using BrideRia.Common;
using BrideRia.Common.Globals;
using ValreZo.LogIn;
using BrideRia.Common.Globals.Helpers;
using System;
using System.Linq;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using ValreZo.Helpers.AndroidPermissions;
using Android;
using Android.Support.V4.App;
using Android.Provider;
using GuiServices = Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.Wallet
{
    /// <summary>
    /// Portrait only; the soft keyboard starts hidden and the window resizes when it appears.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysHidden | SoftInput.AdjustResize)]
    public class PreBuyGiftCardActivity : ValreZo.Main.MainNavigationActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Loaded from the launching intent in OnCreate; Continue writes the amount, and for a
        /// friend PendingBenefits, into it before handing it on.
        /// </summary>
        public PreBuyGiftCardViewModel viewModel;
        /// <summary>
        /// widgets
        /// </summary>

        private Android.Widget.ImageView cardImage;
        private Android.Widget.TextView amountText;
        private ValreZo.LogIn.CustomValidateEditText amount;
        private Android.Widget.TextView detailsAddPhone;
        private Android.Widget.ImageView contacts;
        private Android.Widget.ImageView giftImage;
        private ValreZo.LogIn.CustomValidateEditText phone;
        private Android.Widget.Button continueButton;
     
        private Android.Widget.TextView forMe;
        private Android.Widget.ImageView forMeCheck;
        private Android.Widget.TextView forFriend;
        private Android.Widget.ImageView forFriendCheck;
        private Android.Widget.RelativeLayout forFriendLayout;
        private Android.Widget.ScrollView scrollScreen;


        /// <summary>
        /// True while the friend section is shown. Show/HideSendToFriend act only when this flag
        /// changes, and Continue uses it to pick the purchase path.
        /// </summary>
        private bool GiftForFriend = false;
        /// <summary>
        /// Display name of the last picked contact, sent as To. The phone TextChanged handler
        /// clears it, so a typed or edited number goes without a name.
        /// </summary>
        private string nameContact;
        private string cellularNumber;
        /// <summary>
        /// Request code handed to DevicePermissionsHelper for the ReadContacts request.
        /// </summary>
        private const int PermissionRequestId = 0;
        private DevicePermissionsHelper devicePermissionsHelper;
        /// <summary>
        /// Android Lifecycle
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Right-to-left shells use the _rtl layout. Both layouts must define every id looked
            // up below, since FindViewById returns null for a missing id.
            if (GuiServices.AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.prebuy_giftcard_rtl);
            }
            else
            {
                SetContentView(Resource.Layout.prebuy_giftcard);
            }
            cardImage = FindViewById<ImageView>(Resource.Id.cardImage);
            amountText = FindViewById<TextView>(Resource.Id.amountText);
            amount = FindViewById<CustomValidateEditText>(Resource.Id.amount);
            detailsAddPhone = FindViewById<TextView>(Resource.Id.detailsAddPhone);
            contacts = FindViewById<ImageView>(Resource.Id.contacts);
            giftImage = FindViewById<ImageView>(Resource.Id.giftImage);
            phone = FindViewById<CustomValidateEditText>(Resource.Id.phone);
            continueButton = FindViewById<Button>(Resource.Id.continueButton);

            forMe = FindViewById<TextView>(Resource.Id.forMe);
            forMeCheck = FindViewById<ImageView>(Resource.Id.forMeCheck);
            forFriend = FindViewById<TextView>(Resource.Id.forFriend);
            forFriendCheck = FindViewById<ImageView>(Resource.Id.forFriendCheck);
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
            forFriendLayout = FindViewById<RelativeLayout>(Resource.Id.forFriendLayout);

            SafeExecute.Action(() =>
            {


                // Restores the view model passed in the intent; the rest of the setup reads from
                // it.
                viewModel = (PreBuyGiftCardViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);
                SetNavigationBarTitle(PreBuyGiftCardViewModel.GiftCardPurchase.DisplayValue, false);
                // Must run before any contacts click, because Contacts_Click uses
                // devicePermissionsHelper.
                ConfigureContactPermissions();
                forMe.Text = PreBuyGiftCardViewModel.ForMe.DisplayValue;
                forMeCheck.SetImageResource(Resource.Drawable.check_on);
                forFriend.Text = PreBuyGiftCardViewModel.ForFriend.DisplayValue;
                forFriendCheck.SetImageResource(Resource.Drawable.check_off);

                // GiftForFriend is still false here, so this call changes nothing. The check
                // images are set just above, and the friend section's starting visibility comes
                // from the layout.
                HideSendToFriend();
                amount.editText.RequestFocus();
                amount.SetType(CustomValidateEditText.TypeText.NumberDecimal);
                amount.SetNextFocus(phone.editText);
                amount.AutoScrollToNextElement(this, scrollScreen);
                // The amount is valid only for non-null text whose value lies between 1 and 1000,
                // the same bounds PriceFilter applies while typing. Continue calls Validate before
                // reading the amount.
                amount.AddCustomValidate((string text) =>
                {


                    return text != null && CustomValidateEditText.BetweenValues(1d, 1000d, Convert.ToDouble(text));
                });
                amount.editText.TextSize = 25;
                // Refuses keystrokes that break PriceFilter's limits. For example, typing 5 after
                // 999 gives 9995, which is above 1000 and is refused.
                amount.editText.SetFilters(new Android.Text.IInputFilter[] { new PriceFilter(1f, 1000f) });
                phone.maxLenght = 20;
                phone.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                phone.SetNextFocus(continueButton);
                phone.AutoScrollToNextElement(this, scrollScreen);
                // The keyboard's done action on the phone field behaves like pressing Continue.
                phone.SetDoneAction(() =>
                {
                    continueButton.CallOnClick();
                });
                phone.editText.TextSize = 25;
                // Any edit of the phone text drops the picked contact name. This also fires when
                // OnActivityResult sets the text.
                phone.editText.TextChanged += (object e, Android.Text.TextChangedEventArgs i) =>
                {
                    nameContact = null;
                };


                // The label and the check icon of each option trigger the same toggle.
                forMe.Click += (o, i) =>
                {
                    HideSendToFriend();
                };
                forFriend.Click += (o, i) =>
                {
                    ShowSendToFriend();
                };
                forMeCheck.Click += (o, i) =>
                {
                    HideSendToFriend();
                };
                forFriendCheck.Click += (o, i) =>
                {
                    ShowSendToFriend();
                };


                detailsAddPhone.Text = PreBuyGiftCardViewModel.DetailsSendToFriend.DisplayValue;
                continueButton.Text = PreBuyGiftCardViewModel.Continue.DisplayValue;
                if (viewModel != null)
                {
                    amountText.Text = PreBuyGiftCardViewModel.Amount.DisplayValue;

                    // Loads the retail chain's image from its PriPaidUrlAddress into cardImage;
                    // this is skipped when no view model was loaded.
                    new Com.Androidquery.AQuery(cardImage).Id(Resource.Id.cardImage).Image(viewModel.retailChain.PriPaidUrlAddress, true, true, 300, 0);

                }
                contacts.Click += Contacts_Click;
                continueButton.Click += (o, i) => { Continue(); };
            });
        }
       
        void ConfigureContactPermissions()
        {
            // GetContactDetails is the action given to the helper, along with ReadContacts and the
            // view model's explanation and denied messages.
            devicePermissionsHelper = new DevicePermissionsHelper(
                this,
                GetContactDetails,
                PermissionRequestId,
                new string[] { Manifest.Permission.ReadContacts },
                Manifest.Permission.ReadContacts,
                PreBuyGiftCardViewModel.ContactPermissionNecessityExplanationMessage.DisplayValue,
                null,
                PreBuyGiftCardViewModel.ContactPermissionDeniedMessage.DisplayValue);
        }
        private async void Contacts_Click(object sender, EventArgs e)
        {
            SafeExecute.Action(() =>
            {
                // Hands the click to the helper built in ConfigureContactPermissions, which holds
                // GetContactDetails as its action.
                devicePermissionsHelper.TryExecuteActionAsync();
            });
        }
        private void GetContactDetails()
        {
            // Opens the system picker limited to phone-number content. Request code 3 is the value
            // OnActivityResult checks for.
            var intent = new Android.Content.Intent(Android.Content.Intent.ActionPick, ContactsContract.Contacts.ContentUri);
            intent.SetType(ContactsContract.CommonDataKinds.Phone.ContentType);
            StartActivityForResult(intent, 3);
        }

        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Passes every permission result to the helper, which was given PermissionRequestId.
            devicePermissionsHelper.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void ShowSendToFriend()
        {
            // The guard stops the slide-in animation from replaying when the friend section is
            // already shown.
            if (GiftForFriend == false)
            {
                GiftForFriend = true;
                forMeCheck.SetImageResource(Resource.Drawable.check_off);
                forFriendCheck.SetImageResource(Resource.Drawable.check_on);
                forFriendLayout.Visibility = Android.Views.ViewStates.Visible;
                // Visibility is set to Visible before the animation starts; otherwise the slide-in
                // would play on a view that is not drawn.
                var animation = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.bottom_to_down_animation);
                forFriendLayout.StartAnimation(animation);
            }
        }
        private void HideSendToFriend()
        {
            if (GiftForFriend)
            {
                GiftForFriend = false;
                forMeCheck.SetImageResource(Resource.Drawable.check_on);
                forFriendCheck.SetImageResource(Resource.Drawable.check_off);
                // FillAfter holds the view at the animation's end state until AnimationEnd sets it
                // Gone. Each call creates a new Animation, so the handler is attached once per
                // animation.
                var animation = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.down_to_bottom_animation);
                animation.FillAfter = true;
                animation.AnimationEnd += hideForFriendsLayout;
                forFriendLayout.StartAnimation(animation);
            }
        }
        private void hideForFriendsLayout(object sender, Android.Views.Animations.Animation.AnimationEndEventArgs args)
        {
            // Gone also removes the section from layout, so the views below it move up.
            forFriendLayout.Visibility = Android.Views.ViewStates.Gone;
        }
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled pick leaves the phone field and nameContact untouched.
            if (resultCode == Android.App.Result.Ok)
            {

                if (requestCode == 3)
                {

                    var contactUri = data.Data;
                    var cursor = ContentResolver.Query(contactUri, null, null, null, null);
                    if (cursor.MoveToFirst())
                    {
                        string contactId = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.Id));
                        string name = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.DisplayName));
                        // HasPhoneNumber comes back as a string, so it is parsed to an integer; 0
                        // means the contact has no number and nothing is filled.
                        string hasPhone = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.HasPhoneNumber));
                        if (Java.Lang.Integer.ParseInt(hasPhone) > 0)
                        {
                            // Queries phone rows whose Id column equals the picked row's Id and
                            // takes the number from the first row.
                            var cursorPhone = ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri,
                                       null, ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Id + " = ?", new string[] { contactId }, null);

                            if (cursorPhone != null && cursorPhone.MoveToFirst())
                            {
                                var phoneNo = cursorPhone.GetString(cursorPhone.GetColumnIndex(ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Number));
                                // Setting the text fires TextChanged, which clears nameContact.
                                // The name must therefore be assigned after the text, not before.
                                phone.editText.Text = phoneNo;
                                nameContact = name;
                                cursorPhone.Close();
                            }

                        }
                    }
                }
            }
        }

        private void Continue()
        {
            SafeExecute.Action(() =>
            {
                // Nothing happens unless the amount passes the 1..1000 check set up in OnCreate.
                if (amount.Validate())
                {
                    // Goes through double and then decimal. For example, "12.5" becomes 12.5m.
                    viewModel.amount = (decimal)Convert.ToDouble(amount.editText.Text);
                    // The normalized number is used only in the friend branch.
                    string number = CellularPhoneNumberHelper.NormalizeCellularPhoneNumber(phone.editText.Text);
                    if (!GiftForFriend)
                    {
                        // For-me path: the phone field is ignored and the purchase opens directly.
                        new BuyGiftCardBlessingGuiService().OpenMobileCrossPayPurchaseTransaction(viewModel);
                    }
                    else
                    {
                        if (CellularPhoneNumberHelper.ValidateCellularPhoneNumber(number))
                        {
                            // The receiver is the normalized number. To is the picked name, or
                            // null when the number was typed or edited after picking.
                            viewModel.PendingBenefits = new MobileUserPendingBenefitsModel() { Receiver = { CellularNumber = number }, To = nameContact };
                            new BuyGiftCardBlessingGuiService().IfReceiverExists(viewModel);
                        }
                        else
                        {
                            // An invalid friend number only shows a message; the view model is
                            // left unchanged.
                            Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(PreBuyGiftCardViewModel.InvalidCellularPhoneNumber.DisplayValue, true);
                        }
                    }
                }
            });


        }

        /// <summary>
        /// This filter builds the candidate by replacing the dstart..dend range of the existing
        /// text with the inserted text. Returning an empty string rejects the input; returning null
        /// accepts it unchanged.
        /// </summary>
        public class PriceFilter : Java.Lang.Object, Android.Text.IInputFilter
        {
            private float minValue;
            private float maxValue;
            /// <summary>
            /// With no arguments the bounds are very wide, so only the digit-count rules limit
            /// input.
            /// </summary>
            public PriceFilter(float minValue = -1e+17f, float maxValue = 1e+16f)
            {
                this.maxValue = maxValue;
                this.minValue = minValue;
            }


            public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
            {
                string destText = dest.ToString();
                // The candidate is the text as it would look after the edit. For example, dest
                // "12.5" with "0" inserted at 4..4 gives "12.50".
                string val = destText.Substring(0, dstart) + source.ToString().Substring(start, end - start) + destText.Substring(dend);
                string[] vals = val.Split('.');
                // More than one dot, as in "1.2.3", is refused.
                if (vals.Count() > 2)
                {
                    return new Java.Lang.String("");

                }
                int count = vals.Count();
                // More than four integer digits, as in "10000", is refused.
                if (vals[0] != null && vals[0].Length > 4)
                {
                    return new Java.Lang.String("");
                }
                // More than two decimals, as in "12.503", is refused.
                if (count > 1 && vals[1] != null && vals[1].Length > 2)
                {
                    return new Java.Lang.String("");

                }
                double parsed;
                // Empty or unparsable text such as "." skips the range check and is allowed. A
                // lone "0" parses to 0, which is below a minimum of 1, so it is refused.
                if (!val.Equals("") && double.TryParse(val, out parsed))
                {
                    if (parsed < minValue || parsed > maxValue)
                    {
                        return new Java.Lang.String("");
                    }
                }
                // Returning null keeps the edit as typed.
                return null;
            }
        }

    }
}
