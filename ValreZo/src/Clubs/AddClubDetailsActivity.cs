/*
 * Shows and edits the customer details of a club membership transaction. OnCreate loads an
 * AddClubDetailsViewModel from the launching intent and fills the form from
 * viewModel.Transaction.POSCustomerDetails. AddCardOnClick writes the edited values back and
 * passes the view model to AddClubDetailsGuiService.UpdatePOSCustomerDetailsOnTransaction. Every
 * field carries a position number that indexes both viewModel.HintPosCustomer (its hint or label)
 * and viewModel.POSCustomerCards (whether it is shown and whether it is required), and each
 * per-field helper is called with that number. Required state lives in widget colours, in the
 * requiredGender flag and, when club regulations apply, in the okTerms checkbox; the
 * ChangeRequiredColor helpers both recolour a field and report whether it passes. The three date
 * buttons share DatePickerDialogFragment, and the dateChangeId set by each click tells OnDateSet
 * which button's text to update.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.Global;
using Android.Graphics;
using ValreZo.LogIn;
using Creuna.MonoDroid.PageHelper;
using System.Linq;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Main;

namespace ValreZo.Clubs
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddClubDetailsActivity : MainNavigationActivity, DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// Commits the form through AddCardOnClick. It is also the last stop of the keyboard focus
        /// chain, reached from characteristic5.
        /// </summary>
        Button payContinueButton;
        RelativeLayout returnButton;
        TextView returnText;
        private DateTime date;
        const int dateDialogId = 0;
        ScrollView scrollScreen;
        TextView informationText;
        /// <summary>
        /// Each CustomValidateEditText is used through its editText (text and hint) and its border
        /// (coloured by ChangeRequiredColorEditText). Their card positions are 1-3, 5-12, 14, 15,
        /// 20-24 and 27-30; the same number must be passed wherever a field is coloured,
        /// configured, validated or scrolled to.
        /// </summary>
        CustomValidateEditText firstName;
        CustomValidateEditText lastName;
        CustomValidateEditText userIdHint;
        /// <summary>
        /// Card position 4. Its Text holds either the HintPosCustomer[4] label or a
        /// GenderDescription, and validation and saving map that description back to a GenderCode.
        /// </summary>
        Button gender;
        CustomValidateEditText phone;
        CustomValidateEditText cellularPhone;
        CustomValidateEditText address;
        CustomValidateEditText houseNumber;
        CustomValidateEditText apartment;
        CustomValidateEditText city;
        CustomValidateEditText postalCode;
        CustomValidateEditText email;
        /// <summary>
        /// Its Text is parsed back with Global.DateFormatDMY in AddCardOnClick, so it must always
        /// hold a date in that format. Its label dateBirthText has card position 13.
        /// </summary>
        Button dateBirth;
        TextView dateBirthText;
        CustomValidateEditText characteristic;
        CustomValidateEditText myStore;
        /// <summary>
        /// The five checkboxes have card positions 16, 17, 18, 19 and 31 (confirmationProximity),
        /// coloured by ChangeRequiredColorCheckBox when required.
        /// </summary>
        CheckBox mailingPermit;
        CheckBox confirmationSms;
        CheckBox confirmationEmail;
        CheckBox confirmationMail;
        CheckBox confirmationProximity;
        CustomValidateEditText cellularClub;
        CustomValidateEditText parentCustomer;
        CustomValidateEditText freeText1;
        CustomValidateEditText freeText2;
        CustomValidateEditText freeText3;
        CustomValidateEditText characteristic2;
        CustomValidateEditText characteristic3;
        CustomValidateEditText characteristic4;
        CustomValidateEditText characteristic5;
		/// <summary>
		/// Card position 25 belongs to its label dateAddedText. The button text is read back with
		/// Convert.ToDateTime when the form is committed.
		/// </summary>
		Button dateAdded;
        TextView dateAddedText;
        /// <summary>
        /// Card position 26 belongs to its label updatedInformationTimeText. Read back the same way
        /// as dateAdded.
        /// </summary>
        Button updatedInformationTime;
        TextView updatedInformationTimeText;
        /// <summary>
        /// Chosen together with the title in OnCreate from the transaction type. Stays null when
        /// the type matches none of the three branches.
        /// </summary>
        string transactionTarget;
        /// <summary>
        /// Third argument of the HelloTextAddClubDetails greeting, after the customer's first and
        /// last name.
        /// </summary>
        string informationDetailsUser;
        /// <summary>
        /// Link to the club regulations page. ChangeTerms sets its colour from the okTerms state:
        /// #FC1010 when unchecked, #8CCE43 when checked.
        /// </summary>
        TextView regulationTextButton;
		TextView textApprovalConditions;
		/// <summary>
		/// Visible and enforced only when viewModel.IsClubRegulationsRequired is true.
		/// AddCardOnClick then refuses to commit until it is checked, even when all fields pass.
		/// </summary>
		CheckBox okTerms;
        /// <summary>
        /// Records which date button opened the picker: 1 birth date, 2 dateAdded, 3
        /// updatedInformationTime. OnDateSet reads it to pick the target; any other value makes
        /// OnDateSet a no-op.
        /// </summary>
        int dateChangeId;
        /// <summary>
        /// True when the gender requirement is met: a known description is selected, or card 4 is
        /// not required. AddCardOnClick and ScrollToRequiredButton read it instead of re-checking
        /// the button, so every path that changes gender.Text must also keep this flag current.
        /// </summary>
        private bool requiredGender = false;

        /// <summary>
        /// Set in OnCreate by AndroidGuiService.LoadViewModel. Every helper below reads it without
        /// a null check of its own, so none of them may run before OnCreate has assigned it.
        /// </summary>
        public AddClubDetailsViewModel viewModel;

        /// <summary>
        /// Builds the whole form in one pass. Order matters: prefill the values, then attach
        /// TextChanged handlers so prefilling doesn't fire them, then colour the initial state,
        /// then hide fields by card, and finally recolour the checkboxes over the colour that
        /// hiding/configuration applied.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

            //crear la version RTL
			if (AppShell.RTLDirection)
			{
				// Picks the RTL or LTR layout. Both layouts must declare every id looked up below,
				// or FindViewById returns null for it and later calls on that field fail.
				SetContentView (Resource.Layout.AddClubDetailsPage);
			} 
			else 
			{
				SetContentView (Resource.Layout.AddClubDetailsLTRPage);
			}

			// Control Init Load
            scrollScreen = FindViewById<ScrollView>(Resource.Id.scrollScreen);
            payContinueButton = FindViewById<Button>(Resource.Id.payContinueButton);
            returnButton = FindViewById<RelativeLayout>(Resource.Id.returnButton);
            returnText = FindViewById<TextView>(Resource.Id.returnText);
			informationText = FindViewById<TextView>(Resource.Id.informationText);
            firstName = FindViewById<CustomValidateEditText>(Resource.Id.editFirstName);
            lastName = FindViewById<CustomValidateEditText>(Resource.Id.editLastName);
            userIdHint = FindViewById<CustomValidateEditText>(Resource.Id.userIdHint);
            gender = FindViewById<Button>(Resource.Id.genderButton);
            phone = FindViewById<CustomValidateEditText>(Resource.Id.phone);
            cellularPhone = FindViewById<CustomValidateEditText>(Resource.Id.cellularPhone);
            address = FindViewById<CustomValidateEditText>(Resource.Id.address);
            houseNumber = FindViewById<CustomValidateEditText>(Resource.Id.houseNumber);
            apartment = FindViewById<CustomValidateEditText>(Resource.Id.apartment);
            city = FindViewById<CustomValidateEditText>(Resource.Id.city);
            postalCode = FindViewById<CustomValidateEditText>(Resource.Id.postalCode);
            email = FindViewById<CustomValidateEditText>(Resource.Id.email);
            dateBirth = FindViewById<Button>(Resource.Id.dateBirth);
            dateBirthText = FindViewById<TextView>(Resource.Id.dateBirthText);
            characteristic = FindViewById<CustomValidateEditText>(Resource.Id.characteristic);
            myStore = FindViewById<CustomValidateEditText>(Resource.Id.myStore);
            mailingPermit = FindViewById<CheckBox>(Resource.Id.mailingPermit);
            confirmationSms = FindViewById<CheckBox>(Resource.Id.confirmationSMS);
            confirmationEmail = FindViewById<CheckBox>(Resource.Id.confirmationEmail);
            confirmationMail = FindViewById<CheckBox>(Resource.Id.confirmationMail);
            confirmationProximity = FindViewById<CheckBox>(Resource.Id.confirmationProximity);
            cellularClub = FindViewById<CustomValidateEditText>(Resource.Id.cellularClub);
            parentCustomer = FindViewById<CustomValidateEditText>(Resource.Id.parentCustomer);
            freeText1 = FindViewById<CustomValidateEditText>(Resource.Id.freeText1);
            freeText2 = FindViewById<CustomValidateEditText>(Resource.Id.freeText2);
            freeText3 = FindViewById<CustomValidateEditText>(Resource.Id.freeText3);
            characteristic2 = FindViewById<CustomValidateEditText>(Resource.Id.characteristic2);
            characteristic3 = FindViewById<CustomValidateEditText>(Resource.Id.characteristic3);
            characteristic4 = FindViewById<CustomValidateEditText>(Resource.Id.characteristic4);
            characteristic5 = FindViewById<CustomValidateEditText>(Resource.Id.characteristic5);
            dateAdded = FindViewById<Button>(Resource.Id.dateAdded);
            dateAddedText = FindViewById<TextView>(Resource.Id.dateAddedText);
            updatedInformationTime = FindViewById<Button>(Resource.Id.updatedInformationTime);
            updatedInformationTimeText = FindViewById<TextView>(Resource.Id.updatedInformationTimeText);
            regulationTextButton = FindViewById<TextView>(Resource.Id.regulationText);
			textApprovalConditions = FindViewById<TextView>(Resource.Id.textApprovalConditions);
			okTerms = FindViewById<CheckBox>(Resource.Id.okTerms);			

            // The rest of setup runs inside SafeExecute.Action. An exception at any step stops the
            // remaining steps, so listeners attached later in this block would not be attached.
            SafeExecute.Action(() =>
            {
                // The view model comes from the Intent that started this activity, so the caller
                // must put it there before starting the activity.
                viewModel = (AddClubDetailsViewModel)AndroidGuiService.LoadViewModel(viewModel, this.Intent);

                // The transaction type picks the navigation title and the two strings.
                // NewConnection asks the user to complete the information; renewal and validity
                // extension share MakeSureInformation.
                if (viewModel.ClubMemberShipTransactionType == ClubMemberShipTransactionTypeEnum.NewConnection)
                {
                    SetNavigationBarTitle(AddClubDetailsViewModel.AddClubTitle.DisplayValue);
                    transactionTarget = AddClubDetailsViewModel.Connection.DisplayValue;
                    informationDetailsUser = AddClubDetailsViewModel.CompleteInformation.DisplayValue;
                }
                else if (viewModel.ClubMemberShipTransactionType == ClubMemberShipTransactionTypeEnum.MembershipRenewal)
                {
                    SetNavigationBarTitle(AddClubDetailsViewModel.ClubRenew.DisplayValue);
                    transactionTarget = AddClubDetailsViewModel.MembershipRenew.DisplayValue;
                    informationDetailsUser = AddClubDetailsViewModel.MakeSureInformation.DisplayValue;
                }
                else if (viewModel.ClubMemberShipTransactionType == ClubMemberShipTransactionTypeEnum.ExtendValidity)
                {
                    SetNavigationBarTitle(AddClubDetailsViewModel.ClubExtendValidity.DisplayValue);
                    transactionTarget = AddClubDetailsViewModel.MembershipExtendValidity.DisplayValue;
                    informationDetailsUser = AddClubDetailsViewModel.MakeSureInformation.DisplayValue;
                }

                if (viewModel != null)
                {
                    // Each field gets an input type, a next-focus target and auto-scrolling.
                    // Together these form the chain the keyboard's next action walks: first name,
                    // last name, ID, gender button, then address through characteristic5 and
                    // finally the continue button.
                    firstName.SetType(CustomValidateEditText.TypeText.Name);
                    firstName.SetNextFocus(lastName.editText);
                    firstName.AutoScrollToNextElement(this, scrollScreen);

                    lastName.SetType(CustomValidateEditText.TypeText.Name);
                    lastName.SetNextFocus(userIdHint.editText);
                    lastName.AutoScrollToNextElement(this, scrollScreen);

                    userIdHint.SetType(CustomValidateEditText.TypeText.Name);
                    // The next target is the gender Button, not an edit text, so the keyboard's
                    // next action moves focus onto the picker button rather than into another text
                    // box.
                    userIdHint.SetNextFocus(gender);
                    userIdHint.AutoScrollToNextElement(this, scrollScreen);

                    // Gives the phone field initial focus, although it sits after the names and
                    // gender in the layout order.
                    phone.RequestFocus();
                    gender.Click += (e, i) =>
                    {
                        genderSelection();
                    };

                    // Both phone and cellularPhone forward to address.
                    phone.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                    phone.SetNextFocus(address.editText);
                    phone.AutoScrollToNextElement(this, scrollScreen);

                    cellularPhone.SetType(CustomValidateEditText.TypeText.PhoneNumber);
                    cellularPhone.SetNextFocus(address.editText);
                    cellularPhone.AutoScrollToNextElement(this, scrollScreen);

                    address.SetType(CustomValidateEditText.TypeText.Name);
                    address.SetNextFocus(houseNumber.editText);
                    address.AutoScrollToNextElement(this, scrollScreen);

                    // houseNumber, apartment and postalCode use the Number type. AddCardOnClick
                    // converts houseNumber and apartment with Convert.ToInt32, while postalCode is
                    // stored as text.
                    houseNumber.SetType(CustomValidateEditText.TypeText.Number);
                    houseNumber.SetNextFocus(apartment.editText);
                    houseNumber.AutoScrollToNextElement(this, scrollScreen);

                    apartment.SetType(CustomValidateEditText.TypeText.Number);
                    apartment.SetNextFocus(city.editText);
                    apartment.AutoScrollToNextElement(this, scrollScreen);

                    city.SetType(CustomValidateEditText.TypeText.Name);
                    city.SetNextFocus(postalCode.editText);
                    city.AutoScrollToNextElement(this, scrollScreen);

                    postalCode.SetType(CustomValidateEditText.TypeText.Number);
                    postalCode.SetNextFocus(email.editText);
                    postalCode.AutoScrollToNextElement(this, scrollScreen);

                    email.SetType(CustomValidateEditText.TypeText.Name);
                    email.SetNextFocus(characteristic.editText);
                    email.AutoScrollToNextElement(this, scrollScreen);

                    // The birth date is a Button, so only the forward-focus id is set; it sends
                    // focus on to the first characteristic field.
                    dateBirth.NextFocusForwardId = characteristic.editText.Id;

                    characteristic.SetType(CustomValidateEditText.TypeText.Name);
                    characteristic.SetNextFocus(myStore.editText);
                    characteristic.AutoScrollToNextElement(this, scrollScreen);

                    myStore.SetType(CustomValidateEditText.TypeText.Name);
                    myStore.SetNextFocus(cellularClub.editText);
                    myStore.AutoScrollToNextElement(this, scrollScreen);

                    cellularClub.SetType(CustomValidateEditText.TypeText.Name);
                    cellularClub.SetNextFocus(parentCustomer.editText);
                    cellularClub.AutoScrollToNextElement(this, scrollScreen);

                    parentCustomer.SetType(CustomValidateEditText.TypeText.Name);
                    parentCustomer.SetNextFocus(freeText1.editText);
                    parentCustomer.AutoScrollToNextElement(this, scrollScreen);

                    freeText1.SetType(CustomValidateEditText.TypeText.Name);
                    freeText1.SetNextFocus(freeText2.editText);
                    freeText1.AutoScrollToNextElement(this, scrollScreen);

                    freeText2.SetType(CustomValidateEditText.TypeText.Name);
                    freeText2.SetNextFocus(freeText3.editText);
                    freeText2.AutoScrollToNextElement(this, scrollScreen);

                    freeText3.SetType(CustomValidateEditText.TypeText.Name);
                    freeText3.SetNextFocus(characteristic2.editText);
                    freeText3.AutoScrollToNextElement(this, scrollScreen);

                    characteristic2.SetType(CustomValidateEditText.TypeText.Name);
                    characteristic2.SetNextFocus(characteristic3.editText);
                    characteristic2.AutoScrollToNextElement(this, scrollScreen);

                    characteristic3.SetType(CustomValidateEditText.TypeText.Name);
                    characteristic3.SetNextFocus(characteristic4.editText);
                    characteristic3.AutoScrollToNextElement(this, scrollScreen);

                    characteristic4.SetType(CustomValidateEditText.TypeText.Name);
                    characteristic4.SetNextFocus(characteristic5.editText);
                    characteristic4.AutoScrollToNextElement(this, scrollScreen);

                    characteristic5.SetType(CustomValidateEditText.TypeText.Name);
                    // Ends the chain at the continue button. characteristic5 also submits the form
                    // directly through its editor action set further down.
                    characteristic5.SetNextFocus(payContinueButton);
                    characteristic5.AutoScrollToNextElement(this, scrollScreen);

                    //Change Text Color
                    firstName.editText.SetTextColor(Color.ParseColor("#606060"));
                    lastName.editText.SetTextColor(Color.ParseColor("#606060"));
                    userIdHint.editText.SetTextColor(Color.ParseColor("#606060"));
                    cellularPhone.editText.SetTextColor(Color.ParseColor("#606060"));
                    email.editText.SetTextColor(Color.ParseColor("#606060"));

                    //Cambiar hint
                    if (viewModel.HintPosCustomer.Count > 1)
                    {
                        // Index n of HintPosCustomer overrides the hint or label of the field
                        // whose card position is n; index 0 is not read here. Each index is
                        // guarded by Count, so with Count 10 only positions 1-9 (firstName to
                        // apartment) change, and the rest keep their layout text.
                        firstName.editText.Hint = viewModel.HintPosCustomer[1];
                    }
                    if (viewModel.HintPosCustomer.Count > 2)
                    {
                        lastName.editText.Hint = viewModel.HintPosCustomer[2];
                    }
                    if (viewModel.HintPosCustomer.Count > 3)
                    {
                        userIdHint.editText.Hint = viewModel.HintPosCustomer[3];
                    }
                    if (viewModel.HintPosCustomer.Count > 4)
                    {
                        // Sets the button's visible Text, not a hint. Until a gender is picked,
                        // this label is what ChangeRequiredColorButton compares with the gender
                        // descriptions.
                        gender.Text = viewModel.HintPosCustomer[4];
                    }
                    if (viewModel.HintPosCustomer.Count > 5)
                    {
                        phone.editText.Hint = viewModel.HintPosCustomer[5];
                    }
                    if (viewModel.HintPosCustomer.Count > 6)
                    {
                        cellularPhone.editText.Hint = viewModel.HintPosCustomer[6];
                    }
                    if (viewModel.HintPosCustomer.Count > 7)
                    {
                        address.editText.Hint = viewModel.HintPosCustomer[7];
                    }
                    if (viewModel.HintPosCustomer.Count > 8)
                    {
                        houseNumber.editText.Hint = viewModel.HintPosCustomer[8];
                    }
                    if (viewModel.HintPosCustomer.Count > 9)
                    {
                        apartment.editText.Hint = viewModel.HintPosCustomer[9];
                    }
                    if (viewModel.HintPosCustomer.Count > 10)
                    {
                        city.editText.Hint = viewModel.HintPosCustomer[10];
                    }
                    if (viewModel.HintPosCustomer.Count > 11)
                    {
                        postalCode.editText.Hint = viewModel.HintPosCustomer[11];
                    }
                    if (viewModel.HintPosCustomer.Count > 12)
                    {
                        email.editText.Hint = viewModel.HintPosCustomer[12];
                    }
                    if (viewModel.HintPosCustomer.Count > 13)
                    {
                        // Positions 13, 25 and 26 set the Text of the date labels, because the
                        // dates themselves are buttons whose Text carries the value.
                        dateBirthText.Text = viewModel.HintPosCustomer[13];
                    }
                    if (viewModel.HintPosCustomer.Count > 14)
                    {
                        characteristic.editText.Hint = viewModel.HintPosCustomer[14];
                    }
                    if (viewModel.HintPosCustomer.Count > 15)
                    {
                        myStore.editText.Hint = viewModel.HintPosCustomer[15];
                    }
                    if (viewModel.HintPosCustomer.Count > 16)
                    {
                        // Positions 16-19 and 31 replace the checkbox captions themselves.
                        mailingPermit.Text = viewModel.HintPosCustomer[16];
                    }
                    if (viewModel.HintPosCustomer.Count > 17)
                    {
                        confirmationSms.Text = viewModel.HintPosCustomer[17];
                    }
                    if (viewModel.HintPosCustomer.Count > 18)
                    {
                        confirmationEmail.Text = viewModel.HintPosCustomer[18];
                    }
                    if (viewModel.HintPosCustomer.Count > 19)
                    {
                        confirmationMail.Text = viewModel.HintPosCustomer[19];
                    }
                    if (viewModel.HintPosCustomer.Count > 20)
                    {
                        cellularClub.editText.Hint = viewModel.HintPosCustomer[20];
                    }
                    if (viewModel.HintPosCustomer.Count > 21)
                    {
                        parentCustomer.editText.Hint = viewModel.HintPosCustomer[21];
                    }
                    if (viewModel.HintPosCustomer.Count > 22)
                    {
                        freeText1.editText.Hint = viewModel.HintPosCustomer[22];
                    }
                    if (viewModel.HintPosCustomer.Count > 23)
                    {
                        freeText2.editText.Hint = viewModel.HintPosCustomer[23];
                    }
                    if (viewModel.HintPosCustomer.Count > 24)
                    {
                        freeText3.editText.Hint = viewModel.HintPosCustomer[24];
                    }
                    if (viewModel.HintPosCustomer.Count > 25)
                    {
                        dateAddedText.Text = viewModel.HintPosCustomer[25];
                    }
                    if (viewModel.HintPosCustomer.Count > 26)
                    {
                        updatedInformationTimeText.Text = viewModel.HintPosCustomer[26];
                    }
                    if (viewModel.HintPosCustomer.Count > 27)
                    {
                        characteristic2.editText.Hint = viewModel.HintPosCustomer[27];
                    }
                    if (viewModel.HintPosCustomer.Count > 28)
                    {
                        characteristic3.editText.Hint = viewModel.HintPosCustomer[28];
                    }
                    if (viewModel.HintPosCustomer.Count > 29)
                    {
                        characteristic4.editText.Hint = viewModel.HintPosCustomer[29];
                    }
                    if (viewModel.HintPosCustomer.Count > 30)
                    {
                        characteristic5.editText.Hint = viewModel.HintPosCustomer[30];
                    }
                    if (viewModel.HintPosCustomer.Count > 31)
                    {
                        confirmationProximity.Text = viewModel.HintPosCustomer[31];
                    }

                    // string.Format turns a null argument into an empty string, so an unmatched
                    // transaction type leaves a gap in the greeting rather than failing.
                    informationText.Text = string.Format(AddClubDetailsViewModel.HelloTextAddClubDetails.DisplayValue, viewModel.Transaction.POSCustomerDetails.FirstName, viewModel.Transaction.POSCustomerDetails.LastName, informationDetailsUser);
                    firstName.editText.Text = viewModel.Transaction.POSCustomerDetails.FirstName;
                    lastName.editText.Text = viewModel.Transaction.POSCustomerDetails.LastName;
                    userIdHint.editText.Text = viewModel.Transaction.POSCustomerDetails.BirthID;
                    cellularPhone.editText.Text = viewModel.Transaction.POSCustomerDetails.MobileNumber;
                    phone.editText.Text = viewModel.Transaction.POSCustomerDetails.PhoneNumber;
                    address.editText.Text = viewModel.Transaction.POSCustomerDetails.StreetAddress;
                    // Zero counts as unset: the field stays empty and shows its hint.
                    // AddCardOnClick only writes back a non-empty field, so an empty field keeps
                    // the stored number.
                    if (viewModel.Transaction.POSCustomerDetails.HouseNumber != 0)
                    {
                        houseNumber.editText.Text = viewModel.Transaction.POSCustomerDetails.HouseNumber.ToString();
                    }
                    if (viewModel.Transaction.POSCustomerDetails.ApartmentNumber != 0)
                    {
                        apartment.editText.Text = viewModel.Transaction.POSCustomerDetails.ApartmentNumber.ToString();
                    }
                    postalCode.editText.Text = viewModel.Transaction.POSCustomerDetails.ZipCode;
                    // The birth date is written in Global.DateFormatDMY. AddCardOnClick parses
                    // this text back with the same format.
                    dateBirth.Text = viewModel.Transaction.POSCustomerDetails.BirthDate.ToString(Global.DateFormatDMY);
                    if (!string.IsNullOrEmpty(viewModel.Transaction.POSCustomerDetails.Gender))
                    {
                        // The stored value is a GenderCode, matched here against
                        // viewModel.genders. An unknown code leaves the button showing its hint
                        // and requiredGender unchanged.
                        var genderSelect = viewModel.genders.Find(gen => gen.GenderCode.Equals(viewModel.Transaction.POSCustomerDetails.Gender));

                        if (genderSelect != null)
                        {
                            requiredGender = true;
                            gender.Text = genderSelect.GenderDescription;
                            // Colours the button once here for a matched gender. It is coloured
                            // again for every case after the edit fields are coloured.
                            ChangeRequiredColorButton(gender, 4);
                        }
                    }
                    city.editText.Text = viewModel.Transaction.POSCustomerDetails.City;
                    email.editText.Text = viewModel.Transaction.POSCustomerDetails.Email;
                    characteristic.editText.Text = viewModel.Transaction.POSCustomerDetails.Parameter1;
                    myStore.editText.Text = viewModel.Transaction.POSCustomerDetails.FavoriteBranchCode;
                    mailingPermit.Checked = viewModel.Transaction.POSCustomerDetails.PostalPermit;
                    confirmationSms.Checked = viewModel.Transaction.POSCustomerDetails.AllowSMS;
                    confirmationEmail.Checked = viewModel.Transaction.POSCustomerDetails.AllowEmail;
                    confirmationMail.Checked = viewModel.Transaction.POSCustomerDetails.AllowMail;
                    confirmationProximity.Checked = viewModel.Transaction.POSCustomerDetails.MessagesByLocationApprove;
                    cellularClub.editText.Text = viewModel.Transaction.POSCustomerDetails.DefaultClubCode;
                    parentCustomer.editText.Text = viewModel.Transaction.POSCustomerDetails.RepresentativeCustomerNumber;
                    freeText1.editText.Text = viewModel.Transaction.POSCustomerDetails.FreeText1;
                    freeText2.editText.Text = viewModel.Transaction.POSCustomerDetails.FreeText2;
                    freeText3.editText.Text = viewModel.Transaction.POSCustomerDetails.FreeText3;
                    // dateAdded and updatedInformationTime are written with DateTime.ToString(),
                    // the current culture's default format, and read back with Convert.ToDateTime.
                    // After a pick in OnDateSet they hold Global.DateFormatDMY text instead.
                    dateAdded.Text = viewModel.Transaction.POSCustomerDetails.AdditionalDate.ToString();
                    updatedInformationTime.Text = viewModel.Transaction.POSCustomerDetails.UpdateInformationDate.ToString();
                    characteristic2.editText.Text = viewModel.Transaction.POSCustomerDetails.Parameter2;
                    characteristic3.editText.Text = viewModel.Transaction.POSCustomerDetails.Parameter3;
                    characteristic4.editText.Text = viewModel.Transaction.POSCustomerDetails.Parameter4;
                    characteristic5.editText.Text = viewModel.Transaction.POSCustomerDetails.Parameter5;

                    // Each handler recolours its field on every text change, with the same
                    // position number it uses everywhere else. Attaching them after the prefill
                    // keeps the prefill from firing them.
                    firstName.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(firstName, 1);
                    };
                    lastName.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(lastName, 2);
                    };
                    userIdHint.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(userIdHint, 3);
                    };
                    phone.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(phone, 5);
                    };
                    cellularPhone.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(cellularPhone, 6);
                    };
                    address.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(address, 7);
                    };
                    houseNumber.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(houseNumber, 8);
                    };
                    apartment.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(apartment, 9);
                    };
                    city.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(city, 10);
                    };
                    postalCode.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(postalCode, 11);
                    };
                    email.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(email, 12);
                    };
                    characteristic.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(characteristic, 14);
                    };
                    myStore.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(myStore, 15);
                    };
                    cellularClub.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(cellularClub, 20);
                    };
                    parentCustomer.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(parentCustomer, 21);
                    };
                    freeText1.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(freeText1, 22);
                    };
                    freeText2.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(freeText2, 23);
                    };
                    freeText3.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(freeText3, 24);
                    };
                    characteristic2.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(characteristic2, 27);
                    };
                    characteristic3.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(characteristic3, 28);
                    };
                    characteristic4.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(characteristic4, 29);
                    };
                    characteristic5.editText.TextChanged += (e, i) =>
                    {
                        ChangeRequiredColorEditText(characteristic5, 30);
                    };

                    // Initial colouring for the prefilled values, because the TextChanged handlers
                    // were not attached when the text was set.
                    ChangeRequiredColorEditText(firstName, 1);
                    ChangeRequiredColorEditText(lastName, 2);
                    ChangeRequiredColorEditText(userIdHint, 3);
                    ChangeRequiredColorEditText(phone, 5);
                    ChangeRequiredColorEditText(cellularPhone, 6);
                    ChangeRequiredColorEditText(address, 7);
                    ChangeRequiredColorEditText(houseNumber, 8);
                    ChangeRequiredColorEditText(apartment, 9);
                    ChangeRequiredColorEditText(city, 10);
                    ChangeRequiredColorEditText(postalCode, 11);
                    ChangeRequiredColorEditText(email, 12);
                    ChangeRequiredColorEditText(characteristic, 14);
                    ChangeRequiredColorEditText(myStore, 15);
                    ChangeRequiredColorEditText(cellularClub, 20);
                    ChangeRequiredColorEditText(parentCustomer, 21);
                    ChangeRequiredColorEditText(freeText1, 22);
                    ChangeRequiredColorEditText(freeText2, 23);
                    ChangeRequiredColorEditText(freeText3, 24);
                    ChangeRequiredColorEditText(characteristic2, 27);
                    ChangeRequiredColorEditText(characteristic3, 28);
                    ChangeRequiredColorEditText(characteristic4, 29);
                    ChangeRequiredColorEditText(characteristic5, 30);
                    // Runs for every case, so requiredGender is settled before any submission,
                    // including when no stored gender matched.
                    ChangeRequiredColorButton(gender, 4);

                    // Checkboxes are recoloured on Click, which fires after the checked state has
                    // toggled, so ChangeRequiredColorCheckBox sees the new state.
                    mailingPermit.Click += (e, i) =>
                    {
                        ChangeRequiredColorCheckBox(mailingPermit, 16);
                    };
                    confirmationSms.Click += (e, i) =>
                    {
                        ChangeRequiredColorCheckBox(confirmationSms, 17);
                    };
                    confirmationEmail.Click += (e, i) =>
                    {
                        ChangeRequiredColorCheckBox(confirmationEmail, 18);
                    };
                    confirmationMail.Click += (e, i) =>
                    {
                        ChangeRequiredColorCheckBox(confirmationMail, 19);
                    };
                    confirmationProximity.Click += (e, i) =>
                    {
                        ChangeRequiredColorCheckBox(confirmationProximity, 31);
                    };

                    // Shows or hides the regulations block depending on
                    // viewModel.IsClubRegulationsRequired.
                    ConfigureClubRegulations();

                    //Configuración de información del cliente
                    PosCustomerDetailsConfig(firstName, 1);
                    // Hides every field whose card is absent or not shown. For positions 13, 25
                    // and 26 the label is passed, and PosCustomerDetailsConfig hides the matching
                    // date button itself.
                    PosCustomerDetailsConfig(lastName, 2);
                    PosCustomerDetailsConfig(userIdHint, 3);
                    PosCustomerDetailsConfig(gender, 4);
                    PosCustomerDetailsConfig(phone, 5);
                    PosCustomerDetailsConfig(cellularPhone, 6);
                    PosCustomerDetailsConfig(address, 7);
                    PosCustomerDetailsConfig(houseNumber, 8);
                    PosCustomerDetailsConfig(apartment, 9);
                    PosCustomerDetailsConfig(city, 10);
                    PosCustomerDetailsConfig(postalCode, 11);
                    PosCustomerDetailsConfig(email, 12);
                    PosCustomerDetailsConfig(dateBirthText, 13);
                    PosCustomerDetailsConfig(characteristic, 14);
                    PosCustomerDetailsConfig(myStore, 15);
                    PosCustomerDetailsConfig(mailingPermit, 16);
                    PosCustomerDetailsConfig(confirmationSms, 17);
                    PosCustomerDetailsConfig(confirmationEmail, 18);
                    PosCustomerDetailsConfig(confirmationMail, 19);
                    PosCustomerDetailsConfig(confirmationProximity, 31);
                    PosCustomerDetailsConfig(cellularClub, 20);
                    PosCustomerDetailsConfig(parentCustomer, 21);
                    PosCustomerDetailsConfig(freeText1, 22);
                    PosCustomerDetailsConfig(freeText2, 23);
                    PosCustomerDetailsConfig(freeText3, 24);
                    PosCustomerDetailsConfig(characteristic2, 27);
                    PosCustomerDetailsConfig(characteristic3, 28);
                    PosCustomerDetailsConfig(characteristic4, 29);
                    PosCustomerDetailsConfig(characteristic5, 30);
                    PosCustomerDetailsConfig(dateAddedText, 25);
                    PosCustomerDetailsConfig(updatedInformationTimeText, 26);

                    // Must follow PosCustomerDetailsConfig: that call paints required checkboxes
                    // 16-19 with #FC1010 regardless of state. Here a required box that is already
                    // checked gets #8CCE43 instead.
                    ChangeRequiredColorCheckBox(mailingPermit, 16);
                    ChangeRequiredColorCheckBox(confirmationSms, 17);
                    ChangeRequiredColorCheckBox(confirmationEmail, 18);
                    ChangeRequiredColorCheckBox(confirmationMail, 19);
                    ChangeRequiredColorCheckBox(confirmationProximity, 31);

                    // Captions come from static DisplayValue properties on
                    // AddClubDetailsViewModel, not from the loaded instance.
                    payContinueButton.Text = AddClubDetailsViewModel.Continue.DisplayValue;
                    returnText.Text = AddClubDetailsViewModel.Return.DisplayValue;

                    dateBirth.Click += (e, i) =>
                    {
                        // The picker is seeded from the stored model date, not from the button
                        // text. OnDateSet only changes the text, so reopening the picker before
                        // committing shows the stored date again.
                        new DatePickerDialogFragment(this, viewModel.Transaction.POSCustomerDetails.BirthDate, this).Show(FragmentManager, null);
                        // The id is set after Show. OnDateSet runs only when the user confirms in
                        // the dialog, which happens after this handler returns.
                        dateChangeId = 1;
                    };

                    dateAdded.Click += (e, i) =>
                    {
                        new DatePickerDialogFragment(this, viewModel.Transaction.POSCustomerDetails.AdditionalDate, this).Show(FragmentManager, null);
                        dateChangeId = 2;
                    };

                    updatedInformationTime.Click += (e, i) =>
                    {
                        new DatePickerDialogFragment(this, viewModel.Transaction.POSCustomerDetails.UpdateInformationDate, this).Show(FragmentManager, null);
                        dateChangeId = 3;
                    };

                    payContinueButton.Click += (e, i) =>
                    {
                        AddCardOnClick();
                    };

                    returnButton.Click += ReturnButtonOnClick;

                    // The IME label is the field's text at setup time, and the action is Send.
                    characteristic5.editText.SetImeActionLabel(characteristic5.editText.Text, ImeAction.Send);
                    characteristic5.editText.EditorAction += (object sender, TextView.EditorActionEventArgs args) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            // A non-null Event means a hardware key press, and only Enter submits.
                            // A null Event falls through to the action-id check used by soft
                            // keyboards.
                            if (args.Event != null && args.Event.KeyCode == Keycode.Enter)
                            {
                                AddCardOnClick();
                            }
                            else
                            {
                                // Send is the action registered through SetImeActionLabel above.
                                // Other actions such as Next do nothing here.
                                if (args.ActionId == ImeAction.Send)
                                {
                                    AddCardOnClick();
                                }
                            }
                        });
                    };
                }
            });
		}

        // Configure Club Regulations

        private void ConfigureClubRegulations()
        {
            // Shows the approval text, the regulations link and okTerms only when the view model
            // requires club regulations.
            if (viewModel != null && viewModel.IsClubRegulationsRequired)
            {
				textApprovalConditions.Visibility = ViewStates.Visible;
                regulationTextButton.Visibility = ViewStates.Visible;
				okTerms.Visibility = ViewStates.Visible;

				// Keeps the link colour in step with the checkbox through ChangeTerms.
				// AddCardOnClick reads okTerms.Checked directly, not the return value.
				okTerms.Click += (e, i) =>
				{
                    ChangeTerms(okTerms);
				};

                // Guards against adding RegulationTextOnClick a second time if this method runs
                // again on the same view.
                if (!regulationTextButton.HasOnClickListeners)
                {
                    regulationTextButton.Click += RegulationTextOnClick;
                }
				// Starts with the unchecked colour. It is set before the text, so a prefilled
				// checked okTerms would still show this colour until clicked.
				regulationTextButton.SetTextColor(Color.ParseColor("#FC1010"));
				textApprovalConditions.Text = RegisterViewModel.ConditionsText.DisplayValue;
				regulationTextButton.Text = RegisterViewModel.RegulationButton.DisplayValue;
				// ORing keeps the existing paint flags and only adds the underline.
				regulationTextButton.PaintFlags = (regulationTextButton.PaintFlags | Android.Graphics.PaintFlags.UnderlineText);
            }
            else
            {
				// Invisible, not Gone, so the hidden block still takes its space in the layout.
				textApprovalConditions.Visibility = ViewStates.Invisible;
				regulationTextButton.Visibility = ViewStates.Invisible;
				okTerms.Visibility = ViewStates.Invisible;
            }
        }

        //Gender selection.
        private void genderSelection()
        {
            // Offers viewModel.genders as a list dialog. A choice immediately sets the
            // transaction's Gender code, marks the button with the ColorGreen resource and sets
            // requiredGender, without waiting for Continue.
            SafeExecute.Action(() =>
             {
                 List<string> genderDescriptionList = new List<string>();
                 List<string> genderCodeList = new List<string>();

                 // Both arrays are filled from viewModel.genders in the same order, so one index
                 // selects a code and its description together.
                 for (int i = 0; i < viewModel.genders.Count; i++)
                 {
                     genderCodeList.Add(viewModel.genders[i].GenderCode);
                 }
                 for (int i = 0; i < viewModel.genders.Count; i++)
                 {
                     genderDescriptionList.Add(viewModel.genders[i].GenderDescription);
                 }

                 string[] genderCode = genderCodeList.ToArray();
                 string[] genderDescription = genderDescriptionList.ToArray();
                 var alert = new Android.App.AlertDialog.Builder(this);
                 alert.SetTitle(AddClubDetailsViewModel.ChooseGender.DisplayValue);
                 // args.Which is the tapped row; for example row 1 stores genderCode[1] and shows
                 // genderDescription[1].
                 alert.SetItems(genderDescription, (sender, args) =>
                 {
                     requiredGender = true;
                     gender.SetBackgroundResource(Resource.Color.ColorGreen);
                     // The code is written to the transaction here and again in AddCardOnClick
                     // from the button text, so both paths must produce the same code.
                     viewModel.Transaction.POSCustomerDetails.Gender = genderCode[args.Which];
                     gender.Text = genderDescription[args.Which];
                 });
                 alert.Show();
             });
        }

        private void RegulationTextOnClick(object sender, EventArgs e)
        {
			SafeExecute.Action(() =>
			{
				// Opens ClubRegulationsPageLink with an ACTION_VIEW intent, letting the system
				// pick an app that can show the link.
				var uri = Android.Net.Uri.Parse(viewModel.Club.ClubRegulationsPageLink);
				var intent = new Intent(Intent.ActionView, uri);
				this.StartActivity(intent);
			});
        }

        public bool ChangeTerms(CheckBox checkBox)
        {
            // Returns okTerms' checked state and recolours the regulations link to match: #8CCE43
            // when checked, #FC1010 and false when not.
            return SafeExecute.Execute<bool>(() =>
            {
				bool value = true;
				if (checkBox.Checked)
				{
					regulationTextButton.SetTextColor(Color.ParseColor("#8CCE43"));
				}
				else
				{
					regulationTextButton.SetTextColor(Color.ParseColor("#FC1010"));
					value = false;
				}
                return value;
            });
        }

        // Metodo para el button Gender;

        public void ChangeRequiredColorButton(Button button, int id)
        {
            // Colours the gender button and sets requiredGender. When card 4 is required, the
            // button's current text must equal a GenderDescription; otherwise the requirement
            // counts as met.
            SafeExecute.Action(() =>
            {
                // Reads POSCustomerCards[4] directly, so the card list needs more than four
                // entries whenever this runs.
                if (viewModel.POSCustomerCards[id].RequiredField)
                {
                    // Matching is by description text. When the button still shows the
                    // HintPosCustomer[4] label, no description matches, so the field counts as
                    // missing.
                    var genderSelect = viewModel.genders.Find(gen => gen.GenderDescription.Equals(gender.Text));

                    if (genderSelect != null)
                    {
                        requiredGender = true;
                        button.SetBackgroundResource(Resource.Color.ColorGreen);
                    }
                    else
                    {
                        requiredGender = false;
                        button.SetBackgroundResource(Resource.Color.ColorRed);
                    }
                }
                else
                {
                    requiredGender = true;
                    button.SetBackgroundResource(Resource.Color.ColorGreen);
                }
            });
        }

        public bool ChangeRequiredColorCheckBox(CheckBox checkBox, int id)
        {
            // Returns false only for a required checkbox that is unchecked. Non-required boxes are
            // left untouched and return true.
            return SafeExecute.Execute<bool>(() =>
            {
                bool value = true;

                if (viewModel.POSCustomerCards[id].RequiredField)
                {
                    // Required checkboxes get the square drawable each time they are checked for
                    // validity.
                    checkBox.SetButtonDrawable(this.Resources.GetDrawable(Resource.Drawable.square));

                    if (checkBox.Checked)
                    {
                        checkBox.SetTextColor(Color.ParseColor("#8CCE43"));
                    }
                    else
                    {
                        checkBox.SetTextColor(Color.ParseColor("#FC1010"));
                        value = false;
                    }
                }
                return value;
            });
        }

        // Clasificador de colores;

		public bool ChangeRequiredColorEditText(CustomValidateEditText view, int id)
        {
			// Returns false and paints the border with the ColorRed resource only for a required,
			// empty field; a filled required field gets ColorGreen.
			return SafeExecute.Execute<bool>(() =>
            {
				bool value = true;

                // The guard counts HintPosCustomer, not POSCustomerCards. Example: houseNumber is
                // 8; with Count 12, card 8 required and empty text, the result is false. With
                // Count 8 the test 8 > 8 fails and the result is true without touching the border.
                if (viewModel.HintPosCustomer.Count > id)
                {
                    if (viewModel.POSCustomerCards[id].RequiredField)
                    {
						// Empty means null or zero length. Whitespace such as a single space
						// counts as filled.
						if (view.editText.Text != null && view.editText.Text.Length > 0)
						{
							view.border.SetImageResource(Resource.Color.ColorGreen);
						}
						else
						{
							view.border.SetImageResource(Resource.Color.ColorRed);
							value = false;
						}
                    }
                }
                return value;
            });
        }

        //Configuración de Card
        public void PosCustomerDetailsConfig(Android.Views.View view, int id)
        {
            // A field is kept only when its card exists and ShowField is true. Example: with
            // POSCustomerCards.Count 20, positions 20 and above are hidden whatever their flags.
            if (viewModel.POSCustomerCards.Count > id && viewModel.POSCustomerCards[id].ShowField)
            {
                if (viewModel.POSCustomerCards[id].RequiredField)
                {
                    // Only the four checkbox positions 16-19 get a caption colour here; the view
                    // is cast to TextView, which CheckBox derives from. Position 31 gets its
                    // colour only from ChangeRequiredColorCheckBox.
                    if (id == 16 || id == 17 || id == 18 || id == 19)
                    {
                        ((TextView)view).SetTextColor(Color.ParseColor("#FC1010"));
                    }
                }
            }
            else
            {
                // Some positions own extra views besides the one passed in: 4 the gender button,
                // 13 the birth date button and its label, 25 and 26 the other date buttons and
                // their labels.
                if (id == 4)
                {
                    gender.Visibility = ViewStates.Gone;
                }
                if (id == 13)
                {
                    dateBirth.Visibility = ViewStates.Gone;
                    dateBirthText.Visibility = ViewStates.Gone;
                }
                if (id == 25)
                {
                    dateAdded.Visibility = ViewStates.Gone;
                    dateAddedText.Visibility = ViewStates.Gone;
                }
                if (id == 26)
                {
                    updatedInformationTime.Visibility = ViewStates.Gone;
                    updatedInformationTimeText.Visibility = ViewStates.Gone;
                }


                // Gone removes the view from layout, unlike the Invisible used for the regulations
                // block.
                view.Visibility = ViewStates.Gone;
            }
        }

        //Add Continue button on Click

        private void AddCardOnClick()
        {
            // Validates in a fixed order. If everything passes and the terms are accepted, it
            // copies every field into POSCustomerDetails and calls the GUI service. Otherwise it
            // shows FillMissingDetails and scrolls to the first unmet required field.
            SafeExecute.Action(() =>
            {
                // The && chain stops at the first failing field, so fields after it are not
                // recoloured on this press. The gender clause passes when requiredGender is true,
                // when there is no card 4 (Count 4 or less), or when card 4 is not required.
                if (ChangeRequiredColorEditText(firstName, 1) 
                    && ChangeRequiredColorEditText(lastName, 2)
                    && ChangeRequiredColorEditText(userIdHint, 3)
                    && (requiredGender || viewModel.POSCustomerCards.Count <= 4 || !viewModel.POSCustomerCards[4].RequiredField)
                    && ChangeRequiredColorEditText(phone, 5)
                    && ChangeRequiredColorEditText(cellularPhone, 6)
                    && ChangeRequiredColorEditText(address, 7)
                    && ChangeRequiredColorEditText(houseNumber, 8)
                    && ChangeRequiredColorEditText(apartment, 9)
                    && ChangeRequiredColorEditText(city, 10)
                    && ChangeRequiredColorEditText(postalCode, 11)
                    && ChangeRequiredColorEditText(email, 12)
                    && ChangeRequiredColorEditText(characteristic, 14)
                    && ChangeRequiredColorEditText(myStore, 15)
                    && ChangeRequiredColorEditText(cellularClub, 20)
                    && ChangeRequiredColorEditText(parentCustomer, 21)
                    && ChangeRequiredColorCheckBox(mailingPermit, 16) 
                    && ChangeRequiredColorCheckBox(confirmationSms, 17) 
                    && ChangeRequiredColorCheckBox(confirmationEmail, 18)
                    && ChangeRequiredColorCheckBox(confirmationMail, 19)
                    && ChangeRequiredColorCheckBox(confirmationProximity, 31)
                    && ChangeRequiredColorEditText(freeText1, 22)
                    && ChangeRequiredColorEditText(freeText2, 23)
					&& ChangeRequiredColorEditText(freeText3, 24)
                    && ChangeRequiredColorEditText(characteristic2, 27)
                    && ChangeRequiredColorEditText(characteristic3, 28)
                    && ChangeRequiredColorEditText(characteristic4, 29)
                    && ChangeRequiredColorEditText(characteristic5, 30))
                {
					// The regulations check comes after field validation, so a form with missing
					// fields shows FillMissingDetails instead, even if okTerms is unchecked.
					if (viewModel != null && viewModel.IsClubRegulationsRequired && !okTerms.Checked)
					{
						Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(AddClubDetailsViewModel.ApprovalTerms.DisplayValue, true, 1000);
						return;
					}
                    //Transaction
                    viewModel.Transaction.POSCustomerDetails.FirstName = firstName.editText.Text;
                    // Text fields are copied as-is; an empty field stores an empty string over the
                    // old value.
                    viewModel.Transaction.POSCustomerDetails.LastName = lastName.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.BirthID = userIdHint.editText.Text;
                    // Maps the shown description back to its code. When the text matches no
                    // description, the Gender set earlier by load or by genderSelection stays.
                    if (!string.IsNullOrEmpty(gender.Text))
                    {
                        var genderSelect = viewModel.genders.Find(gen => gen.GenderDescription.Equals(gender.Text));

                        if (genderSelect != null)
                        {
                            viewModel.Transaction.POSCustomerDetails.Gender = genderSelect.GenderCode;
                        }
                    }
                    viewModel.Transaction.POSCustomerDetails.PhoneNumber = phone.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.MobileNumber = cellularPhone.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.StreetAddress = address.editText.Text;
                    // Only non-empty text replaces the number. Convert.ToInt32 throws on text such
                    // as "12a", which stops the lambda before the later assignments and the
                    // service call.
                    if (!string.IsNullOrEmpty(houseNumber.editText.Text))
                    {
                        viewModel.Transaction.POSCustomerDetails.HouseNumber = Convert.ToInt32(houseNumber.editText.Text);
                    }
                    if (!string.IsNullOrEmpty(apartment.editText.Text))
                    {
                        viewModel.Transaction.POSCustomerDetails.ApartmentNumber = Convert.ToInt32(apartment.editText.Text);
                    }
                    viewModel.Transaction.POSCustomerDetails.City = city.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.ZipCode = postalCode.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.Email = email.editText.Text;
                    // dateBirth.Text holds either the BirthDate written in OnCreate or a date
                    // picked in OnDateSet, both formatted with Global.DateFormatDMY. It is read
                    // back here with the same format.
                    DateTime birthDate = DateTime.ParseExact(dateBirth.Text, Global.DateFormatDMY, null);
                    // A parsed date equal to today's date (DateTime.Now.Date, time stripped) is
                    // not stored, so BirthDate keeps its previous value. Any other date, past or
                    // future, replaces it.
                    if (!birthDate.Equals(DateTime.Now.Date))
                    {
                        viewModel.Transaction.POSCustomerDetails.BirthDate = birthDate;
                    }
                    viewModel.Transaction.POSCustomerDetails.Parameter1 = characteristic.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.FavoriteBranchCode = myStore.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.PostalPermit = mailingPermit.Checked;
                    viewModel.Transaction.POSCustomerDetails.AllowSMS = confirmationSms.Checked;
                    viewModel.Transaction.POSCustomerDetails.AllowEmail = confirmationEmail.Checked;
                    viewModel.Transaction.POSCustomerDetails.AllowMail = confirmationMail.Checked;
                    viewModel.Transaction.POSCustomerDetails.MessagesByLocationApprove = confirmationProximity.Checked;
                    viewModel.Transaction.POSCustomerDetails.DefaultClubCode = cellularClub.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.RepresentativeCustomerNumber = parentCustomer.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.FreeText1 = freeText1.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.FreeText2 = freeText2.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.FreeText3 = freeText3.editText.Text;
                    // Convert.ToDateTime parses with the current culture. The text is either the
                    // DateTime.ToString() value from OnCreate or a Global.DateFormatDMY value from
                    // OnDateSet.
                    viewModel.Transaction.POSCustomerDetails.AdditionalDate = Convert.ToDateTime(dateAdded.Text);
                    viewModel.Transaction.POSCustomerDetails.UpdateInformationDate = Convert.ToDateTime(updatedInformationTime.Text);
                    viewModel.Transaction.POSCustomerDetails.Parameter2 = characteristic2.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.Parameter3 = characteristic3.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.Parameter4 = characteristic4.editText.Text;
                    viewModel.Transaction.POSCustomerDetails.Parameter5 = characteristic5.editText.Text;
                    // A new AddClubDetailsGuiService is created per commit and receives the whole
                    // view model, with POSCustomerDetails now updated.
                    var guiAddClub = new AddClubDetailsGuiService();
                    guiAddClub.UpdatePOSCustomerDetailsOnTransaction(viewModel);
                }
                else
                {
                    // The message appears before scrolling, so it shows even when no scroll check
                    // finds its target.
                    Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(AddClubDetailsViewModel.FillMissingDetails.DisplayValue, true, 1000);
                    //Scrollea al siguiente elemento requerido
                    if (ScrollToRequired(firstName, 1))
                    {
                        // Each ScrollTo helper focuses and scrolls to its view and returns true
                        // when that view is an unmet required field. The chain stops at the first
                        // such field, with the checkboxes tried before cellularClub and
                        // parentCustomer.
                        return;
                    }
                    else if (ScrollToRequired(lastName, 2))
                    {
                        return;
                    }
                    else if (ScrollToRequired(userIdHint, 3))
                    {
                        return;
                    }
                    else if (ScrollToRequiredButton(gender, requiredGender))
                    {
                        return;
                    }
                    else if (ScrollToRequired(phone, 5))
                    {
                        return;
                    }
                    else if (ScrollToRequired(cellularPhone, 6))
                    {
                        return;
                    }
                    else if (ScrollToRequired(address, 7))
                    {
                        return;
                    }
                    else if (ScrollToRequired(houseNumber, 8))
                    {
                        return;
                    }
                    else if (ScrollToRequired(apartment, 9))
                    {
                        return;
                    }
                    else if (ScrollToRequired(city, 10))
                    {
                        return;
                    }
                    else if (ScrollToRequired(postalCode, 11))
                    {
                        return;
                    }
                    else if (ScrollToRequired(email, 12))
                    {
                        return;
                    }
                    else if (ScrollToRequired(characteristic, 14))
                    {
                        return;
                    }
                    else if (ScrollToRequired(myStore, 15))
                    {
                        return;
                    }
                    else if (ScrollToRequiredCheckBox(mailingPermit, 16))
                    {
                        return;
                    }
                    else if (ScrollToRequiredCheckBox(confirmationSms, 17))
                    {
                        return;
                    }
                    else if (ScrollToRequiredCheckBox(confirmationEmail, 18))
                    {
                        return;
                    }
                    else if (ScrollToRequiredCheckBox(confirmationMail, 19))
                    {
                        return;
                    }
                    else if (ScrollToRequiredCheckBox(confirmationProximity, 31))
                    {
                        return;
                    }
                    else if (ScrollToRequired(cellularClub, 20))
                    {
                        return;
                    }
                    else if (ScrollToRequired(parentCustomer, 21))
                    {
                        return;
                    }
                    else if (ScrollToRequired(freeText1, 22))
                    {
                        return;
                    }
                    else if (ScrollToRequired(freeText2, 23))
                    {
                        return;
                    }
                    else if (ScrollToRequired(freeText3, 24))
                    {
                        return;
                    }
                    else if (ScrollToRequired(characteristic2, 27))
                    {
                        return;
                    }
                    else if (ScrollToRequired(characteristic3, 28))
                    {
                        return;
                    }
                    else if (ScrollToRequired(characteristic4, 29))
                    {
                        return;
                    }
                    else if (ScrollToRequired(characteristic5, 30))
                    {
                        return;
                    }
                }
            });
        }

        bool ScrollToRequired(CustomValidateEditText view, int id)
        {
            // Returns true after moving focus to the field and scrolling it into view, when its
            // card is required and the field holds no text.
            return SafeExecute.Execute<bool>(() =>
            {
                bool value = false;

                if (viewModel.POSCustomerCards[id].RequiredField)
                {
                    // No HintPosCustomer check here, unlike ChangeRequiredColorEditText; the
                    // card's RequiredField alone decides. Emptiness is a zero-length test, so a
                    // lone space counts as filled.
                    if (view.editText.Text.Length == 0)
                    {
                        view.RequestFocus();
                        GlobalStatic.ScrollToShowNextRelative(this, view, scrollScreen, true);
                        value = true;
                    }
                }
                return value;
            });
        }

        bool ScrollToRequiredButton(Button view, bool genderSelected)
        {
            // Focuses and scrolls to the gender button whenever genderSelected is false. It reads
            // no card itself and relies on requiredGender, which ChangeRequiredColorButton sets to
            // true when card 4 is not required.
            return SafeExecute.Execute<bool>(() =>
            {
                bool value = false;

                if (genderSelected == false)
                {
                    view.RequestFocus();
                    GlobalStatic.ScrollToShowNextRelative(this, view, scrollScreen, true);
                    value = true;
                }
                return value;
            });
        }

        bool ScrollToRequiredCheckBox(CheckBox view, int id)
        {
            // Returns true after focusing and scrolling to a required checkbox that is not
            // checked; non-required boxes are skipped.
            return SafeExecute.Execute<bool>(() =>
            {
                bool value = false;

                if (viewModel.POSCustomerCards[id].RequiredField)
                {
                    if (view.Checked == false)
                    {
                        view.RequestFocus();
                        GlobalStatic.ScrollToShowNextRelative(this, view, scrollScreen, true);
                        value = true;
                    }
                }
                return value;
            });
        }

        private void ReturnButtonOnClick(object sender, EventArgs e)
        {
            // Goes back through AppShell.Back. Nothing typed on the form is written to the
            // transaction on this path.
            SafeExecute.Action(() =>
            {
                AppShell.Back(this, true);
            });
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // DatePicker months are zero-based, so one is added. Example: the twelfth month
            // arrives as monthOfYear 11 and becomes month 12.
            DateTime changeDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            // Only the button text changes here; the model dates are updated from that text when
            // the form is committed in AddCardOnClick.
            if (dateChangeId == 1)
            {
                dateBirth.Text = changeDate.ToString(Global.DateFormatDMY);
            }
            else if (dateChangeId == 2)
            {
                dateAdded.Text = changeDate.ToString(Global.DateFormatDMY);
            }
            else if (dateChangeId == 3)
            {
                updatedInformationTime.Text = changeDate.ToString(Global.DateFormatDMY);
            }
        }

        /// <summary>
        /// Wraps a DatePickerDialog in a DialogFragment opened on a given date. The chosen date
        /// goes to the listener passed in, which is this activity and its OnDateSet.
        /// </summary>
        public class DatePickerDialogFragment : DialogFragment
        {
            readonly DateTime date;
            readonly DatePickerDialog.IOnDateSetListener listener;
            /// <summary>
            /// The context is stored at construction and used only when the dialog is built.
            /// </summary>
            readonly Context context;

            public DatePickerDialogFragment(Context context, DateTime date, DatePickerDialog.IOnDateSetListener listener)
            {
                this.context = context;
                this.date = date;
                this.listener = listener;
            }

            public override Dialog OnCreateDialog(Bundle savedState)
            {
                // DatePickerDialog expects a zero-based month, so Month - 1 is passed; OnDateSet
                // adds the one back.
                return new DatePickerDialog(context, Resource.Style.ThemeOverlay_Material_Dialog_Alert, listener, date.Year, date.Month - 1, date.Day);
            }
        }
    }
}
