/*
 * Builds a Hebrew and an English string table, each a Dictionary<string,string> keyed by the same
 * lookup keys. Each table is wrapped in a Language with its text direction, and both are
 * registered with a LocaleHelper that goes to AppShell.SetLocale. Configure forwards to
 * ConfigureLocalString, which calls En() and then He(). Each of those first runs four helpers
 * (payment status texts, terms document, privacy notice and two HTML footers), then adds its own
 * entries. After the locale is set, static text properties on SafeExecute, BaseGuiService and
 * AppShell receive LocaleString keys, and AppCache values choose the close prompt. The class keeps
 * no state of its own, and every call builds new dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Global;
using Jalnerio.Infrastructure.ServiceInterface.Localization;


namespace BrideRia.Common.Globals
{
    /// <summary>
    /// Builds the Hebrew and English string tables and hands them to AppShell, then sets the
    /// locale-keyed texts used by SafeExecute, BaseGuiService and the close-app prompt.
    /// </summary>
    public static class LocalRes
    {
        /// <summary>
        /// This is the entry point for localization and only forwards to ConfigureLocalString.
        /// </summary>
        public static void Configure()
        {
            // Configure has no logic of its own, so calling it or ConfigureLocalString gives the
            // same result. Each call rebuilds both tables from scratch and hands a new
            // LocaleHelper to AppShell.SetLocale, so repeated calls repeat all of the dictionary
            // work.
            ConfigureLocalString();
        }

        /// <summary>
        /// Call this once at startup. Each call builds a new LocaleHelper with fresh dictionaries
        /// and then sets the static texts again.
        /// </summary>
        public static void ConfigureLocalString()
        {
            // All steps run inside one SafeExecute.Action lambda. If En() or He() throws, for
            // example when Dictionary.Add gets a duplicate key, nothing after that point in the
            // lambda runs. The locale and every text assignment below are then skipped.
            SafeExecute.Action(() =>
            {
                // The two dictionaries are complete before they are registered. AddLang receives a
                // finished Language, not one that is still being filled.
                var localeHelper = new LocaleHelper();
                // En() runs to completion before He() starts. A duplicate key inside En() throws
                // before any Hebrew work begins. A duplicate inside He() throws after the English
                // Language has already been added to localeHelper but before SetLocale runs. In
                // both cases the helper never reaches AppShell.
                localeHelper.AddLang(En());
                // He() fills its own dictionary, and no entry is shared between the two Language
                // objects. A value changed in He() leaves the English value under the same key as
                // it was, so both methods have to be edited when the meaning of a text changes.
                localeHelper.AddLang(He());

                // The locale is set before the LocaleString assignments below. Those strings are
                // keys into the tables registered here, so the tables should be in place when the
                // strings are looked up.
                AppShell.SetLocale(localeHelper);

                // Each of these three keys is defined in both En() and He(): "Data Loading Error",
                // "Loading" and "ConnectionFailed". Renaming a key here means renaming it in both
                // dictionaries as well.
                SafeExecute.ExecuteFaildAlertTitle = new LocaleString("Data Loading Error");
                // NavigationInProgressText and NavigationFailedText are static properties, so
                // these assignments are global for BaseGuiService and are not set per instance.
                // Calling ConfigureLocalString again assigns new LocaleString objects built from
                // the same keys.
                BaseGuiService.NavigationInProgressText = new LocaleString("Loading");
                // Unlike "Data Loading Error" and "Loading", this key is an identifier rather than
                // readable wording. In the English table it resolves to "Communication error", not
                // to the key text, so the key itself should never be shown as a fallback label.
                BaseGuiService.NavigationFailedText = new LocaleString("ConnectionFailed");

                // Only the CyleVia2 wallet application gets the branded close prompt. Both
                // conditions must hold; every other application or application type falls through
                // to the generic wording.
                if (AppCache.ApplicationType == ApplicationTypeEnum.WalletApplication &&
                    AppCache.Application == ApplicationEnum.CyleVia2)
                {
                    // The three CyleVia keys are added to both dictionaries. In En() they map to
                    // the same Hebrew text as in He(), so this prompt shows in Hebrew whatever the
                    // selected language.
                    AppShell.CloseAppAlertMessage = new LocaleString("CyleViaCloseAppAlertMessage");
                    // In the generic branch the done button gets "Close" and the cancel button
                    // gets "Cancel". Here the same two properties get the branded keys instead.
                    // The button roles stay the same and only the wording changes.
                    AppShell.CloseAppAlertDoneButtonText = new LocaleString("CyleViaCloseAppAlertDoneButtonText");
                    // Like the other two branded keys, this one has the same Hebrew value in En()
                    // and He(). Only a change to both dictionaries, or new keys, would give this
                    // button an English text.
                    AppShell.CloseAppAlertCancelButtonText = new LocaleString("CyleViaCloseAppAlertCancelButtonText");
                }
                else
                {
                    // This key is the full English sentence. He() and En() both map it, so it must
                    // stay exactly as spelled, including the lack of a question mark.
                    AppShell.CloseAppAlertMessage = new LocaleString("Do you want to close the app");
                    // "Close" is a single-word key. He() maps it to a Hebrew word and En() maps it
                    // to "Close", so this button follows the selected language, unlike the branded
                    // branch above.
                    AppShell.CloseAppAlertDoneButtonText = new LocaleString("Close");
                    // "Cancel" is a general key and was not made for this prompt. Its value cannot
                    // be reworded for the close prompt alone without adding a new key, because any
                    // change to it also changes every other text that looks up "Cancel".
                    AppShell.CloseAppAlertCancelButtonText = new LocaleString("Cancel");
                }

            });
        }

        /// <summary>
        /// Builds the Hebrew table with right-to-left direction. The keys must match En() one for
        /// one, or lookups in one language will miss.
        /// </summary>
        private static Language He()
        {
            // Dictionary.Add throws on a repeated key. Every key added by the helpers below and by
            // the lines that follow must be unique across the whole method.
            var translations = new Dictionary<string, string>();

            // The helpers fill the dictionary first. Keys starting with SHVA_, and
            // RegulationDocument, PrivacyPolicy, RemoveFromMailingListOptionMessage and
            // MailingListLicenseNumber, are therefore already taken. None of the direct Add calls
            // may reuse them.
            AddShvaStatusTranslations_He(translations);
            // The terms document goes under the single RegulationDocument key. A lookup returns
            // the whole multi-section text as one string, with its own line breaks and tabs, and
            // there is no entry per section.
            AddRegulationTranslations_He(translations);
            // PrivacyPolicy is filled next. The English helper stores the same Hebrew text under
            // the same key, so this entry looks the same whichever table is consulted.
            AddPrivacyPolicyTranslations_He(translations);
            // Last helper: it adds the two HTML footer templates. Their values contain {0}, so
            // they are format strings that need an argument before display, not finished text.
            AddRemoveFromMailingListOptionMessage_He(translations);


            // The value keeps two spaces before ">". This is the text shown on the button, so the
            // spacing is part of the string.
            translations.Add("Next", "הבא  >");
            // ConnectionFailed is read by ConfigureLocalString for
            // BaseGuiService.NavigationFailedText. If this entry is removed, the Hebrew table has
            // no value for that navigation failure text.
            translations.Add("ConnectionFailed", "שגיאת תקשורת");
            // The key is spelled "Wellcome". Lookups must use this spelling, and En() uses the
            // same one.
            translations.Add("Wellcome", "שלום, ");

            // The gift-card group starts here. En() lists the same keys in nearly the same order,
            // which makes it easier to compare the tables line by line. Insertion order has no
            // effect on Dictionary lookups.
            translations.Add("GiftCardTitleMenu", "כרטיסי מתנה");
            translations.Add("GiftCardSendTo", "המתנה תישלח אל:");
            // Long messages like this are stored whole. Nothing in this class wraps, shortens or
            // splits them, so line breaking is left to whatever displays the value.
            translations.Add("TheRecipientNotRegistered", "מקבל המתנה אינו רשום במערכת, המתנה תישלח בצירוף קישור לאפליקציה ותהיה זמינה למימוש מיד לאחר ההרשמה");
            translations.Add("GiftMovedTo", "המתנה הועברה אל");
            // The whole warning, including its opening exclamation, is one value. There is no
            // separate title key for it, so the emphasis comes only from the wording.
            translations.Add("WarningCancelBenefit", "שים לב! לאחר החזרת הכרטיס לארנק לא תוכל לשלוח אותו שוב לאדם אחר");
            // The value stops mid-phrase with no trailing space, and the English value likewise
            // ends with "for" and no space. Both read as the start of a sentence whose remaining
            // part is not in this table.
            translations.Add("WaitGiftCard", "כרטיס מתנה ממתין ל");
            translations.Add("ChangeSender", "החלף נמען");
            translations.Add("ToTransfer", "להעברה");
            translations.Add("MoveMoneyToMyWallet", "העבר לארנק");
            // A similar prompt exists under DetailsSendToFriend further down. The two keys have
            // different wording and are kept separate, so changing one does not change the other.
            translations.Add("DetailsRequiredSendToFriend", "אנא רשום את מספר הטלפון הנייד של מקבל המתנה או בחר אותו מרשימת אנשי הקשר שלך.");
            translations.Add("FacebookButton", "שתף בפייסבוק");
            translations.Add("Open", "פתח");
            translations.Add("Return", "חזרה");
            translations.Add("SelectCreditCard", "בחר כרטיס אשראי");
            translations.Add("SelectCard", "בחר כרטיס");
            // The Hebrew value keeps its parentheses, but En() stores "Not required" without them.
            // Any layout that adds its own brackets around this text would show them doubled in
            // Hebrew only.
            translations.Add("NotRequired", "(לא חובה)");
            translations.Add("AddCreditCards", "הוספת כרטיס אשראי");
            translations.Add("SendGift", "שליחת מתנה");
            // In Hebrew this value asks the user to register, while the English value under the
            // same key asks the user to log in. The key is shared, and each table carries its own
            // wording.
            translations.Add("ToApprovalMustBeConnected", "כדי לראות הודעה זו, יש להרשם.");
            translations.Add("ForMe", "בשבילי");
            translations.Add("ForFriend", "בשביל חבר");
            // Fingerprint wording appears in several separate keys: this one,
            // EnableIdentificationFingerprints, VerifyByFingerPrint, ClickToVerify,
            // NavigateToSettingsFingerPrint and PermitionsText. A change of terminology has to be
            // made in each of them and in both tables.
            translations.Add("IdentifiedThroughFingerPrint", "אנא הזן קוד אישי או הזדהה באמצעות טביעת אצבע");
            translations.Add("EnableIdentificationFingerprints", "אפשר הזדהות גם באמצעות טביעת אצבע");
            translations.Add("RegulationButton", "התקנון");
            translations.Add("ThanConditions", "אישור תנאי");
            translations.Add("Finish", "סיום");
            translations.Add("Exit", "יציאה");
            // RegistrationFailed and RegistrationSucceeded are a pair. The failure text ends with
            // an exclamation mark in both languages, while the success text is a full sentence
            // that also tells the user to wait for an email.
            translations.Add("RegistrationFailed", "ההרשמה נכשלה!");
            translations.Add("RegistrationSucceeded", "ההרשמה הסתיימה בהצלחה, אנא המתן לקבלת אימייל אימות");
            translations.Add("LoginSucceeded", "התחבר בהצלחה");
            // CellularNumberConfirmed and EmailConfirmed hold the same text in both tables. They
            // stay separate keys, so either one can be reworded without affecting the other.
            translations.Add("CellularNumberConfirmed", "האימות הצליח.");
            translations.Add("CellularNumberConfirmedEmailAddressConfirmationRequired", "האימות הצליח, עתה תשלח אליך הודעת דואר אלקטרוני עם קוד אימות.");
            translations.Add("EmailConfirmed", "האימות הצליח.");
            translations.Add("EmailConfirmedCellularNumberConfirmationRequired", "האימות הצליח, עתה תשלח אליך הודעת סמס עם קוד אימות.");
            // Verifying and Connecting end with three periods here, while En() uses the single
            // ellipsis character. The two tables do not share one spelling for this mark, and text
            // comparisons across languages will see the difference.
            translations.Add("Verifying", "מאמת...");
            translations.Add("Connecting", "מתחבר...");
            translations.Add("ConfirmationFailed", "האימות נכשל!");
            // Email and cellular confirmation each have a TryAgain key and a NewCodeHasBeenSent
            // key, four keys in all. Each outcome has its own text, so the caller picks the key
            // and not a shared message with a parameter.
            translations.Add("EmailConfirmationFailedTryAgain", "אימות כתובת הדואר האלקטרוני לא הצליח, יש לנסות שוב.");
            translations.Add("EmailConfirmationFailedNewCodeHasBeenSent", "האימות לא הצליח, קוד חדש נשלח לכתובת הדואר האלקטרוני שלך.");
            // This Hebrew value ends with a trailing space. The English value under the same key
            // has none.
            translations.Add("CellularNumberConfirmationFailedTryAgain", "אימות מספר הטלפון הסלולרי לא הצליח, יש לנסות שוב. ");
            translations.Add("CellularNumberConfirmationFailedNewCodeHasBeenSent", "האימות לא הצליח, קוד חדש נשלח לטלפון הסלולרי שלך.");
            translations.Add("ConfirmEmailAddress", "אימות כתובת דואר אלקטרוני");
            translations.Add("ConfirmCellularNumber", "אימות מספר טלפון");
            translations.Add("ConfirmationCode", "קוד אימות");
            // LoginFailed and FailedEnter are different keys with similar meaning. Both must exist
            // in both tables, because a lookup for either one is independent of the other.
            translations.Add("LoginFailed", "ההתחברות נכשלה! נסה להתחבר שנית");
            // "Point" is added in Latin letters inside the Hebrew text. With right-to-left
            // direction it will display at the start of the line.
            translations.Add("ApprovalMessage", "Point אישור קבלת הודעות");
            // Confirmation labels such as this one and ApprovalMessage are plain text only.
            // Nothing in this class stores or reads the user's answer to them.
            translations.Add("ApprovalSavePassword", "אישור שמירת סיסמה על המכשיר");
            translations.Add("PendingForEmailConfirmation", "קוד אימות נשלח לכתובת הדואר האלקטרוני שלך.");
            translations.Add("PendingForCellularNumberConfirmation", "הודעת סמס עם קוד אימות נשלחה למספר הטלפון הסלולרי שלך.");
            // The key BrideRia maps to the same Latin text in both He() and En(), so this entry
            // does not change with the selected language.
            translations.Add("BrideRia", "Point");
            translations.Add("VerificationError", "שגיאה בפרטי האימות");
            translations.Add("InvalidPaymentType", "סוג תשלום לא חוקי");
            translations.Add("AwaitingVerificationMessage", "הודעת אימות ממתינה");
            translations.Add("AwaitingMessage", "הודעה ממתינה");
            // The value has a space before the question mark. That spacing is part of the stored
            // text and will be displayed as is.
            translations.Add("NavigateToSettingsFingerPrint", "אין טביעת אצבע שמורה, האם לעבור להגדרות כדי להגדיר טביעת אצבע ?");
            translations.Add("MoveToSecureSettings", "עבור להגדרות");
            // The second key in this pair is spelled "Faild", as are PurchaseFaild, PayFaild,
            // VerificationFaild, FaildSendMessage and RestoerFaild. Lookups must use these exact
            // spellings, and En() uses them too.
            translations.Add("BiometricSuccess", "האימות הביומטרי הצליח");
            translations.Add("BiometricFaild", "האימות הביומטרי נכשל");
            // Male, Female and Other are the gender option texts. ChooseGender, Gender and
            // InvalidUserGenderInput are separate keys for the surrounding label and the
            // validation message.
            translations.Add("Male", "גבר");
            translations.Add("Female", "אישה");
            translations.Add("Other", "אחר");
            translations.Add("VerifyByFingerPrint", "או אמת באמצעות טביעת אצבע");
            // There are three card-linking errors: general, card already in the wallet, and card
            // tied to another user. Each key has an English counterpart, so the caller can map
            // each outcome to its own key in either language.
            translations.Add("CreditCardGeneralError", "לא ניתן לקשר כרטיס כרגע , אנא נסה שוב במועד מאוחר יותר.");
            translations.Add("DuplicateCreditCardError", "הכרטיס כבר קיים בארנקך.");
            translations.Add("NotBelongCreditCardError", "הכרטיס משויך למשתמש אחר.");
            // YouChoosePurchase and CountOf end without punctuation. They read as sentence
            // fragments to be joined with other text, such as a chain name or an amount, outside
            // this table.
            translations.Add("YouChoosePurchase", "בחרת לרכוש כרטיס מתנה של רשת");
            translations.Add("CountOf", "בסכום של");
            translations.Add("ToPurchase", "לרכישה");
            translations.Add("TheBless", "הברכה");
            // The Hebrew value has a space before the colon, while En() stores "To:" with none.
            // Layouts that add their own spacing see a different string in each language.
            translations.Add("For", "אל :");
            translations.Add("AddBless", "הוספת ברכה");
            // This is a fixed validation text for a missing amount. It carries no placeholder, so
            // no minimum or maximum value can be inserted into it.
            translations.Add("MustChooseAmount", "שדה סכום חובה");
            translations.Add("GiftCardTo", "הכרטיס ישלח כמתנה ל");
            // The text mentions a short greeting, but nothing in this class limits greeting
            // length. Any limit has to be enforced where the greeting is entered.
            translations.Add("YouCanAddBlessing", "באפשרותך לצרף ברכה קצרה לכרטיס.");
            translations.Add("CouponDetails", "פרטי קופון");
            translations.Add("FacebookTitleGiftCard", "כרטיס מתנה");
            translations.Add("JoinSuccess", "הצטרפות למועדון לקוחות");
            translations.Add("BuyGiftCard", "רכישת כרטיס מתנה");
            translations.Add("TransferGiftCard", "העברת כרטיס מתנה");
            // Cost and Money are paired fragments. Money is a short currency word here and "NIS"
            // in En(), not the "₪" sign that the WalletMoney keys use in both tables.
            translations.Add("Cost", "הינה בעלות של");
            translations.Add("Money", "ש'ח");
            translations.Add("ShowInformation", "הצג מידע");
            translations.Add("ShowCoupons", "הצג קופונים");
            translations.Add("ShowWallet", "הצג ארנק");
            // ShowWeb is the only Show* key whose value names a page rather than repeating the
            // "show" wording used by ShowInformation, ShowCoupons and ShowWallet.
            translations.Add("ShowWeb", "דף מבצע");
            // TryAgain and ReloadAgain are different keys. One asks the user to retry and the
            // other offers to reload, and each has its own English value.
            translations.Add("TryAgain", "נסה שנית");
            translations.Add("AddCredit", "הוסף כרטיס");
            // "\n\n" separates paragraphs in the displayed text. The 1 ₪ hold and the 48 hours are
            // literal figures in the text and are not read from any setting.
            translations.Add("PreScreenCreditCardText", "באמצעות הוספת כרטיס אשראי במערכת מאובטחת לאפליקציית Point, ניתן לשלם במגוון בתי עסק ללא צורך בהצגת כרטיס האשראי, אלא באמצעות האפליקציה.\n\nכרטיס האשראי לא יחוייב בתהליך זה. לצורך אימות הבעלות על הכרטיס, תבוצע תפיסת מסגרת של 1 ₪  בכרטיס האשראי שלך באופן זמני למשך 48 שעות.\n\nפרטי כרטיס האשראי יישמרו בצורה מאובטחת במערכת ללא אפשרות שיחזור מספר הכרטיס או נתונים רגישים אחרים.");
            translations.Add("AddCreditCardSuccess", "הכרטיס נוסף בהצלחה לארנקך");
            // Despite their general keys, GeneralError and Success hold purchase-failed and
            // purchase-succeeded texts in both tables. Reusing them for another kind of outcome
            // would show purchase wording.
            translations.Add("GeneralError", "הרכישה נכשלה");
            translations.Add("Success", "הרכישה הצליחה");
            // CalculateTransactionError and the payment errors that follow are separate keys. A
            // caller that maps an error condition to text has to use the exact key for each case,
            // because there is no shared fallback entry in this table.
            translations.Add("CalculateTransactionError", "שגיאה בחישוב עסקה");
            translations.Add("DuplicateThirdPartyPaymentError", "קיימת רכישה דומה בעבר שלא הסתיימה, אנא פנה לתמיכה");
            // This value ends with a trailing space, kept as part of the text. The English value
            // under the same key has none.
            translations.Add("WebThirdPartyPaymentInisialiseError", "שגיאה בטעינת שירות הסליקה ");
            translations.Add("GiftCardValidationError", "לא נמצאו כרטיסים זמינים לרכישה");
            // Like the entry two lines up, this value ends with a trailing space. The English text
            // also states that no payment was executed.
            translations.Add("GiftCardTransactionError", "שגיאה ברכישת כרטיס מתנה, לא בוצע תשלום ");
            // From here down to the last category entry, each key is a Hebrew category name. In
            // He() every one maps to itself, and En() maps the same keys to English. A category
            // name coming in from outside is looked up by this exact Hebrew text, including spaces
            // and hyphens.
            translations.Add("אופנה", "אופנה");
            // Each category key equals its Hebrew value, so a Hebrew lookup returns the input
            // unchanged. The entry still has to exist, because a key missing from this dictionary
            // has no Hebrew entry at all.
            translations.Add("נשים", "נשים");
            translations.Add("גברים", "גברים");
            // ילדים and ילדות differ by one letter and are separate keys. En() maps them to "Boys"
            // and "Girls", so a one-letter difference in an incoming name selects a different
            // English word.
            translations.Add("ילדים", "ילדים");
            translations.Add("ילדות", "ילדות");
            translations.Add("תמרוקים", "תמרוקים");
            translations.Add("תכשיטים", "תכשיטים");
            translations.Add("צילום", "צילום");
            translations.Add("נעלים", "נעלים");
            translations.Add("ספורט", "ספורט");
            translations.Add("אלקטרוניקה", "אלקטרוניקה");
            translations.Add("מחשבים", "מחשבים");
            translations.Add("אופטיקה", "אופטיקה");
            // איפור and the longer makeup keys further down (eye, face, tools) are distinct
            // entries. Dictionary lookup matches whole strings, so the short key never matches the
            // longer names.
            translations.Add("איפור", "איפור");
            // This key has an inner space. The space is part of the key, and a name written with
            // two spaces or with none is a different key with no entry.
            translations.Add("בגדי ים", "בגדי ים");
            translations.Add("תקשורת", "תקשורת");
            translations.Add("סלולר", "סלולר");
            translations.Add("תיקים", "תיקים");
            translations.Add("תינוקות", "תינוקות");
            // מחשבים ניידים shares its first word with מחשבים but is a key of its own. Matching is
            // by the whole string, not by prefix.
            translations.Add("מחשבים ניידים", "מחשבים ניידים");
            translations.Add("חולצות", "חולצות");
            translations.Add("מכנסים", "מכנסים");
            translations.Add("הלבשה תחתונה", "הלבשה תחתונה");
            translations.Add("כובעים", "כובעים");
            translations.Add("מעילים", "מעילים");
            translations.Add("חגורות", "חגורות");
            // The two eyewear keys share their first word. En() maps them to "Eyeglasses" and
            // "Sunglasses", so only the second word decides the result.
            translations.Add("משקפי ראיה", "משקפי ראיה");
            translations.Add("משקפי שמש", "משקפי שמש");
            // The three perfume keys differ only in their last word. En() gives each one a
            // distinct English phrase, so each must be added here as well or the Hebrew side has
            // no entry for it.
            translations.Add("בשמים לאשה", "בשמים לאשה");
            translations.Add("בשמים לגבר", "בשמים לגבר");
            translations.Add("בשמים לילדים", "בשמים לילדים");
            translations.Add("איפור עיניים", "איפור עיניים");
            translations.Add("איפור פנים", "איפור פנים");
            translations.Add("שפתונים", "שפתונים");
            translations.Add("כלי איפור", "כלי איפור");
            // קוסמטיקה maps to itself here. In En() it shares the value "Cosmetics" with two other
            // keys, so an English display cannot tell these three categories apart.
            translations.Add("קוסמטיקה", "קוסמטיקה");
            translations.Add("מוצרי היגיינה", "מוצרי היגיינה");
            translations.Add("צעצועים", "צעצועים");
            translations.Add("לבית", "לבית");
            translations.Add("ריהוט לבית", "ריהוט לבית");
            translations.Add("ריהוט וציוד לגן", "ריהוט וציוד לגן");
            // מטבח is a separate key from the kitchen electronics category further down. The
            // longer name does not fall back to this one.
            translations.Add("מטבח", "מטבח");
            // The key contains " - " with spaces on both sides. A name that differs only in
            // spacing will not match.
            translations.Add("מחשבים - ציוד היקפי", "מחשבים - ציוד היקפי");
            // Same hyphen pattern as the line above. Each prefixed entry is a full key of its own
            // and not a child of the plain computers entry.
            translations.Add("מחשבים - חומרה", "מחשבים - חומרה");
            translations.Add("מחשבים - אביזרים ועזרים", "מחשבים - אביזרים ועזרים");
            translations.Add("ציוד למשרד", "ציוד למשרד");
            translations.Add("מערכות צפיה ושמע", "מערכות צפיה ושמע");
            translations.Add("משחקי טלויזיה", "משחקי טלויזיה");
            // This is the last Hebrew category key. The entries after it go back to Latin
            // identifier keys.
            translations.Add("ציוד אלקטרוני למטבח", "ציוד אלקטרוני למטבח");
            // The two REST payment keys split a payment failure from a payment validation failure.
            // En() keeps the same split, so the caller chooses the key by the kind of failure.
            translations.Add("RestThirdPartyPaymentError", "שגיאה בתשלום אשראי");
            translations.Add("RestThirdPartyPaymentValidationError", "שגיאה באימות תשלום אשראי");
            // The text tells the user both that payment went through and that a later step failed.
            // The English value says the same, so this key is for that mixed outcome and not for a
            // plain payment failure.
            translations.Add("RegisterFinalOrderError", "התשלום בוצע בהצלחה, לצערנו קיימת שגיאה בסגירת העסקה");
            translations.Add("CreateOrUpdatePosCustomerError", "שגיאה בשמירת פרטי הלקוח");
            // PurchaseFaild and PurchaseSuccess hold club-purchase texts, and the
            // GiftCard-suffixed pair holds gift-card texts. The Hebrew success values put a space
            // before the exclamation mark.
            translations.Add("PurchaseFaild", "רכישת המועדון נכשלה");
            translations.Add("PurchaseSuccess", "רכישת המועדון הצליחה !");
            translations.Add("PurchaseFaildGiftCard", "רכישת כרטיס המתנה נכשלה");
            translations.Add("PurchaseSuccessGiftCard", "רכישת כרטיס המתנה הצליחה !");
            // ApprovalNumber and WereSendAcceptance end with a colon and a space here, so text
            // appended right after them stays separated. The English versions end with the colon
            // and no space.
            translations.Add("ApprovalNumber", "מס' אסמכתא : ");
            translations.Add("WereSendAcceptance", "הקבלה תישלח למייל הבא : ");
            // GiftCardPurchase holds the same Hebrew text as BuyGiftCard. The two remain separate
            // keys, and their English values are "Gift card purchase" and "Buy a gift card".
            translations.Add("GiftCardPurchase", "רכישת כרטיס מתנה");
            // The 4-character length appears here and in ChoosePassword and
            // TitleRegulationApproval. It is display text only and nothing here enforces it.
            translations.Add("EnterPincode", "קוד אישי - 4 תווים");
            // EnterPincodeTitle, Pincode and PasswordTitle all hold the same Hebrew text. Each is
            // its own key, so they can be reworded one at a time.
            translations.Add("EnterPincodeTitle", "קוד אישי");
            translations.Add("EnterPincodeDetails", "כדי לערוך את פרטי המשתמש");
            translations.Add("EnterConfirmPincode", "אימות קוד אישי");
            translations.Add("MessageSearch", "חיפוש הודעה");
            // The value asks for the password again to verify it. ConfirmPincodeDontMatch further
            // down is the matching mismatch message.
            translations.Add("WritePasswordAgain", "כתוב סיסמתך בשנית לאימות");
            translations.Add("ShareYourFriendFacebook", "עדכן את החבר באמצעות הפייסבוק");
            // Hello has no trailing comma or space, unlike Wellcome near the top. Use the key that
            // fits how the text is joined to a following name.
            translations.Add("Hello", "שלום");
            translations.Add("ApprovalPincode", "יש לאמת באמצעות הקשת קוד אישי את הפעולה הבאה:");
            translations.Add("ApprovalPincodeOrFingerPrint", "יש לאמת באמצעות הקשת קוד אישי או טביעת אצבע את הפעולה הבאה:");
            translations.Add("UseCard", "שימוש בכרטיס");
            // DateOf holds a label for a sending date, not a date value. DefaultDate further down
            // is the only entry here that stores a date-like value.
            translations.Add("DateOf", "תאריך שליחה");
            translations.Add("Pincode", "קוד אישי");
            translations.Add("ForgetPassword", "שכחתי סיסמה");
            // Amount ends with a colon that has spaces on both sides. En() stores "Amount:" with
            // no spaces.
            translations.Add("Amount", "סכום : ");
            translations.Add("Approval", "אישור");
            // The placeholder is six asterisks and is the same in both languages.
            translations.Add("PasswordHint", "******");
            // Despite its key, Password holds a typing prompt and not a password value.
            // PasswordHint holds the masked placeholder.
            translations.Add("Password", "הקלד סיסמה");
            translations.Add("ConfirmEmailHint", "אימות דואר אלקטרוני");
            // Delete is a general verb key. DeleteCreditCard further down is the separate label
            // used for removing a card.
            translations.Add("Delete", "מחק");
            translations.Add("SuccessSendMessage", "נשלחה הודעת אימות");
            translations.Add("FaildSendMessage", "שליחת ההודעה נכשלה");
            translations.Add("ViewGiftCard", "לצפייה ברשימת הכרטיסים שלי");
            translations.Add("AnotherCardSuccessfully", "כרטיסך נוסף בהצלחה !");
            // The five Question* keys are the security question options. Some Hebrew values use
            // slash forms to cover both genders, while En() uses plain wording.
            translations.Add("QuestionPet", "שם חיית המחמד הראשונה שלך");
            translations.Add("QuestionStreet", "שם הרחוב הראשון שבו גרת");
            translations.Add("QuestionMother", "שם המשפחה של אמך לפני הנישואין");
            // The slash inside the value is part of the text and is not a separator this class
            // interprets.
            translations.Add("QuestionSchool", "שם המורה הראשונ/ה שלך");
            translations.Add("QuestionFriend", "שם החבר/ה הראשונ/ה שלך");
            // NoResult, NoMessage and NoSales are separate empty-state texts. Each list type needs
            // its own key.
            translations.Add("NoResult", "לא נמצאו תוצאות");
            translations.Add("NoMessage", "אין הודעות");
            translations.Add("NoSales", "אין מבצעים");
            translations.Add("ReloadAgain", "טען שוב");
            translations.Add("AddNewCardTitle", "הוספת כרטיס חדש");
            // The value is an input prompt for a chain name. It carries no placeholder, so the
            // typed name is not inserted into it.
            translations.Add("InsertBranchesName", "הכנס שם רשת");
            translations.Add("Invalid", "לא תקין");
            translations.Add("ValidationAnswerHint", "תשובה");
            translations.Add("RestoreHint", "שיחזור");
            // AnswerError and WrongAnswer further down both concern a wrong security answer. They
            // are different keys with different wording.
            translations.Add("AnswerError", "התשובה אינה תואמת את זו שבחרת בתהליך הרישום");
            // The text warns that a wrong answer blocks the account. Nothing in this class
            // enforces that; it is stored wording only.
            translations.Add("DetailsRestoreQuestions", "על מנת שנוכל לשמור על סודיות פרטיך , נבקש לאמת את זהותך על ידי מענה על שאלת ההזדהות שהגדרת בעבר. במקרה של מענה שגוי חשבונך יחסם.");
            translations.Add("DetailsRestoreQuestionsTitle", "שכחת את הסיסמה ?");
            translations.Add("DetailsRestorePasswordTitle", "מטעמי אבטחת מידע ושמירה על פרטיותך נבקשך להחליף את הסיסמה שקיבלת מאיתנו בסיסמה חדשה");
            // ConnectQuestionTitle and ConnectQuestion form a guest prompt, and ToRegister and
            // Connect hold the two button labels that follow them.
            translations.Add("ConnectQuestionTitle", "הינך מחובר כאורח");
            translations.Add("ConnectQuestion", "כדי להגיע לאזור זה עליך להתחבר");
            translations.Add("ToRegister", "להרשמה");
            translations.Add("Connect", "התחבר");
            translations.Add("ConnectHint", "כניסה");
            // RestorePasswordHint, RestorePassword and ForgetPassword all share the same Hebrew
            // text but remain three keys.
            translations.Add("RestorePasswordHint", "שכחתי סיסמה");
            translations.Add("ConnectFacebookHint", "התחבר לפייסבוק");
            translations.Add("RegisterHint", "לחצו להרשמה");
            translations.Add("FirstTime", "פעם ראשונה פה ?");
            translations.Add("RegisteredEntry", "כניסת רשומים");
            translations.Add("DetailsLogIn", "התחברות");
            // WelcomeRegister carries a Latin word inside Hebrew text, like ApprovalMessage. With
            // right-to-left direction, the placement of that word is decided by bidirectional
            // layout and not by this class.
            translations.Add("WelcomeRegister", "הרשמה לאפליקציית Point");
            translations.Add("DetailsRegister", "רק שלושה שלבים פשוטים בכדי שנוכל לזהות אותך");
            translations.Add("SecurityAnswerHint", "תשובה לשאלת ההזדהות");
            // SaveNext ends with one space before ">", while Next has two. The English value "Save
            // and continue >" also keeps the mark.
            translations.Add("SaveNext", "שמור והמשך >");
            translations.Add("Continue", "המשך");
            // The menu and screen titles start here. Several of them are plain duplicates of
            // shorter keys, for example MessagesTitle and Messages.
            translations.Add("MainMenu", "תפריט ראשי");
            translations.Add("Settings", "הגדרות");
            translations.Add("SettingsUser", "הגדרות משתמש");
            translations.Add("Register", "הירשם");
            translations.Add("RestorePassword", "שכחתי סיסמה");
            // MessagesTitle and Messages hold the same text in both tables.
            translations.Add("MessagesTitle", "הודעות");
            translations.Add("MyClubsTitle", "המועדונים שלי");
            // MyWalletTitle, Wallet and WalletGiftCardsTitle all map to the same Hebrew phrase,
            // and in En() all three map to "My wallet".
            translations.Add("MyWalletTitle", "הארנק שלי");
            translations.Add("Messages", "הודעות");
            translations.Add("Sales", "מבצעים");
            translations.Add("Wallet", "הארנק שלי");
            translations.Add("EmailTitle", "הרשמה");
            translations.Add("PasswordTitle", "קוד אישי");
            translations.Add("ConnectSucceeded", "התחבר בהצלחה");
            // The value starts with a space and ends with a colon. The three keys after it hold
            // short field names rather than full sentences.
            translations.Add("MobileUserExistsError", " פרטי המשתמש שהזנת כבר קיימים במערכת:");
            translations.Add("UserIdExistsError", "תעודת זהות");
            translations.Add("EmailExistsError", "אימייל");
            translations.Add("CellularNumberExistsError", "טלפון נייד");
            // The Hebrew value speaks of passwords, and ConfirmEmailDontMatch is the matching
            // check for email addresses. Both end with an exclamation mark.
            translations.Add("ConfirmPincodeDontMatch", "הסיסמאות אינן זהות!");
            translations.Add("ConfirmEmailDontMatch", "האימיילים אינם תואמים !");
            translations.Add("ChoosePassword", "בחר סיסמה חדשה בת 4 תווים");
            translations.Add("ChoosePasswordAgain", "הקלד שנית את הסיסמה החדשה");
            translations.Add("FailedEnter", "ההתחברות נכשלה");
            translations.Add("FinishRegister", "ההרשמה הושלמה");
            // Hooray, SuccessfullyRegister and FinishRegister are separate registration-completion
            // texts, each with its own key.
            translations.Add("Hooray", "הידד !");
            translations.Add("SuccessfullyRegister", "פרטיך נרשמו בהצלחה");
            // Despite its key, DetailsSendSms holds text about an email being sent, in both
            // languages.
            translations.Add("DetailsSendSms", "ברגע זה נשלח אליך אימייל להשלמת התהליך");
            translations.Add("DetailsAuthentication", "לאחר אימות כתובת האימייל ומספר הטלפון חשבונך יופעל");
            translations.Add("SuccessfullyRegisteredAndAuthenticated", "הרישום הסתיים בהצלחה.");
            translations.Add("EnterAccount", "כניסה לחשבונך");
            // WaitMessage ends with a comma and contains a double space. SendSmsAgain on the next
            // line reads as its continuation.
            translations.Add("WaitMessage", "חיכיתי וחיכיתי אבל  לא קיבלתי את קוד האימות ,");
            translations.Add("SendSmsAgain", "שלחו לי בבקשה שוב");
            translations.Add("RegulationTitle", "תקנון");
            translations.Add("SecretquestionTitle", "שאלות הזדהות");
            translations.Add("RegulationDocumentTitle", "מסמך תקנון");
            translations.Add("RestoreTitle", "שחזור סיסמה");
            // The keys are spelled "Restoer", and En() uses the same spelling. Lookups must match
            // it.
            translations.Add("RestoerSucceeded", "השחזור הצליח");
            translations.Add("RestoerFaild", "השחזור נכשל");
            translations.Add("RegisterTitle", "הרשמה לאפליקציה");
            translations.Add("EditDetails", "עריכת פרטים");
            translations.Add("EditSucceeded", "הפרטים נערכו בהצלחה");
            // This value tells the user to log in again after editing. EditSucceeded is the plain
            // success text without that instruction.
            translations.Add("EditSucceededPleaseReloginAndConfirmNewDetails", "הפרטים נערכו בהצלחה, עתה יש להתחבר מחדש.");
            translations.Add("EditFailed", "העריכה נכשלה");
            // EditMainTitle and EditEmailTitle hold the same text as EditDetails in both tables.
            translations.Add("EditMainTitle", "עריכת פרטים");
            translations.Add("EditEmailTitle", "עריכת פרטים");
            translations.Add("SalesTitle", "מבצעים");
            translations.Add("ClubsTitle", "מועדונים");
            translations.Add("Clubs", "מועדונים");
            // This key and the two after it form a confirm dialog: message, yes button and cancel
            // button. The cancel value is the same word stored under Cancel.
            translations.Add("ChangeEmailOrCellularNumberAlertMessage", "שינוי אימייל או מספר טלפון נייד מחייב תהליך אימות והתחברות מחדש, האם ברצונך להמשיך?");
            translations.Add("ChangeEmailOrCellularNumberDoneTitle", "כן");
            translations.Add("ChangeEmailOrCellularNumberCancelTitle", "ביטול");
            translations.Add("NeedToEdit", "לא בוצעו שינויים");
            // Despite its key, EntitlementExecutionClubs holds a coupons label here, while En()
            // uses entitlements wording for it.
            translations.Add("EntitlementExecutionClubs", "הקופונים שלי");
            translations.Add("EntitlementsExecutedClubs", "קופונים שמומשו");
            translations.Add("BalancePointsClubs", "יתרת נקודות");
            // Validity ends with a trailing space. The English value "Membership is valid until"
            // has none.
            translations.Add("Validity", "מועדון זה בתוקף עד ");
            translations.Add("ExtendValidity", "הארכה");
            translations.Add("ClubExtendValidity", "הארכת חברות מועדון");
            translations.Add("Verify", "אימות");
            translations.Add("MyClub", "המועדון שלי");
            translations.Add("Connection", "כדי ליצור חברות");
            // Renew, ClubRenew and MembershipRenew are three separate renewal texts, matching the
            // three extension keys above. Each has its own English value.
            translations.Add("Renew", "חידוש");
            translations.Add("ClubRenew", "חידוש מועדון");
            translations.Add("MembershipRenew", "לחידוש חברות מועדון");
            translations.Add("MembershipExtendValidity", "להארכת חברות מועדון");
            // AvailableBalance ends with no space, so any number placed after it needs its own
            // separator.
            translations.Add("AvailableBalance", "לרשותך יתרה של");
            // Keep this key as "Points". "BalancePointsClubs" and "ClubPointsText" are separate
            // keys with their own values.
            translations.Add("Points", "נקודות");
            translations.Add("EntitlementsAvailable", "קופונים זמינים למימוש");
            translations.Add("WalletGiftCardsTitle", "הארנק שלי");
            // The currency sign is the same in both languages. En() also maps WalletMoneyCards and
            // WalletMoneyGiftCards to "₪".
            translations.Add("WalletMoneyCards", "₪");
            // The "\n" breaks these wallet tile labels onto two lines in Hebrew. The English
            // values have no break.
            translations.Add("WalletCreditCardsText", "כרטיסי\nאשראי");
            // These tile labels break at "\n" in Hebrew only. The English values are single-line,
            // so the tile height needed differs by language.
            translations.Add("WalletGiftCardsText", "כרטיסים\nנטענים");
            translations.Add("WalletClubPointsText", "נקודות\nמועדון");
            translations.Add("WalletSalesCouponsText", "הקופונים\nשלי");
            translations.Add("WalletMoneyGiftCards", "₪");
            // DisconnectedUser, DisconnectedText and the Ok and Cancel keys below form a logout
            // dialog. Each part is its own key.
            translations.Add("DisconnectedUser", "ניתוק משתמש");
            translations.Add("DisconnectedText", "האם ברצונך להתנתק ממשתמש זה?");
            translations.Add("DisconnectedOk", "התנתק");
            translations.Add("DisconnectedCancel", "ביטול");
            translations.Add("ClubsDetails", "נתוני מועדון");
            translations.Add("SoundSetting", "בחירת צליל הודעה");
            translations.Add("ClickToVerify", "לחץ כאן כדי לאמת באמצעות טביעת אצבע");
            translations.Add("Club", "מועדון");
            // Ok, Clear and the filter and search keys are short button labels. FilterTitle and
            // Filter hold the same Hebrew value.
            translations.Add("Ok", "אישור");
            translations.Add("Clear", "ניקוי");
            // FilterTitle and Filter are separate keys with the same text in both languages.
            translations.Add("FilterTitle", "סינון");
            translations.Add("Filter", "סינון");
            translations.Add("Search", "חיפוש");
            translations.Add("SearchClub", "חיפוש לפי שם המועדון");
            translations.Add("AllClubs", "כל המועדונים");
            translations.Add("Filters", "סינונים");
            translations.Add("FilterByClubs", "סינון לפי קטגוריות מועדונים");
            translations.Add("SearchMain", "חיפוש מועדון / חנות");
            // OrderNow holds English text in the Hebrew table too, so it does not change with the
            // selected language.
            translations.Add("OrderNow", "Order now!");
            // The value has a space before the comma and before the final period. Both are stored
            // as written.
            translations.Add("DetailsSendToFriend", "אם ברצונך להעביר את הכרטיס למשתמש אחר , אנא רשום את מספר הטלפון הנייד שלו או בחר אותו מרשימת אנשי הקשר שלך .");
            // From and To are short range fragments. In En(), To is "Until " with a trailing space
            // and From has none.
            translations.Add("From", "מ");
            translations.Add("To", "עד");
            translations.Add("TitleNotification", "אישור תשלום");
            translations.Add("SaleDetails", "פרטי מבצע");
            // These three keys form a device-replacement dialog: message, replace button and
            // cancel button.
            translations.Add("DeviceMacAdressVerificationErrorMessage", "מכשיר זה איננו רשום במערכת, האם ברצונך להחליף את המכשיר הקודם?");
            translations.Add("DeviceMacAdressVerificationErrorReplaceButtonText", "החלף");
            translations.Add("DeviceMacAdressVerificationErrorCancelButtonText", "לא");
            // InvalidPincode ends with an exclamation mark. RestorePincode and ForgetPincode are
            // separate reset-related labels.
            translations.Add("InvalidPincode", "קוד אישי לא תקין!");
            translations.Add("RestorePincode", "איפוס קוד אישי");
            translations.Add("ForgetPincode", "שכחתי את הקוד האישי");
            // These three keys form a login prompt. The login button value repeats the Connect
            // key's text, but the two are separate keys.
            translations.Add("NotAuthenticatedMessage", "חשבון המשתמש שלך אינו מזוהה, האם ברצונך להתחבר?");
            translations.Add("NotAuthenticatedLoginButtonText", "התחבר");
            translations.Add("NotAuthenticatedCancelButtonText", "לא");
            // GiftCardHint and SerialNumberHint are separate input hints. En() spells the first
            // one out as "Gift card number".
            translations.Add("GiftCardHint", "מספר כרטיס");
            translations.Add("SerialNumberHint", "מספר סידורי");
            translations.Add("GiftCardTitle", "פרטי כרטיס");
            translations.Add("AddGiftCardSuccess", "סיום הוספת כרטיס");
            // This key contains a space, like "Select language", "Data Loading Error" and "Version
            // Date". A lookup must include the space exactly.
            translations.Add("Select retail chain", "בחר רשת");
            // The short key Add maps to a phrase about adding this card, not to a general "add"
            // word, in both tables.
            translations.Add("Add", "הוסף כרטיס זה");
            translations.Add("AddGiftCardTitle", "הוסף כרטיס קיים");
            translations.Add("BuyNewGiftCard", "רכוש כרטיס חדש");
            // CurrentBalance ends with a colon and a space. The English value ends with the colon
            // only.
            translations.Add("CurrentBalance", "יתרה נוכחית : ");
            translations.Add("Show", "הצג");
            // NewMessages and NewVerificationMessages are separate notification texts for an
            // ordinary message and a verification request.
            translations.Add("NewMessages", "התקבלה הודעה חדשה");
            translations.Add("NewVerificationMessages", "התקבלה בקשת אימות");
            translations.Add("PayContinue", "המשך לתשלום");
            translations.Add("AddClub", "הצטרפות למועדון");
            // The three placeholders must be filled in the order {0}, {1}, {2}. The caller
            // supplies exactly three arguments, and the English value uses the same three slots.
            translations.Add("HelloTextAddClubDetails", "שלום {0} {1}, {2}");
            // CompleteInformation and MakeSureInformation both end with a colon, as headers for
            // field lists.
            translations.Add("CompleteInformation", "אנא מלא את הפרטים הבאים :");
            translations.Add("MakeSureInformation", "עבור חידוש חברות, בבקשה לאשר כי פרטי ההתקשרות שלך למטה הם נכונים ומלאים :");
            translations.Add("CostClubConnection", "עלות התחברות למועדון היא");
            // The three placeholders are {0}, {1} and {2}. Both languages use all three and keep
            // them in the same order, so one argument list works for either.
            translations.Add("DetailsClubBay", "לרכישת חברות מועדון {0} ברשת {1} במחיר של {2} יש ללחוץ על המשך");
            // ContinuedPayment and PayContinue hold the same text in both languages.
            translations.Add("ContinuedPayment", "המשך לתשלום");
            translations.Add("PaySuccess", "התשלום נקלט בהצלחה");
            translations.Add("PayCancelled", "התשלום בוטל");
            translations.Add("PayFaild", "התשלום נכשל");
            // TransactionNumber ends with ": " here, while En() ends with ":" and no space.
            translations.Add("TransactionNumber", "מספר עסקה : ");
            translations.Add("PayError", "שגיאה בתהליך התשלום");
            translations.Add("PayErrorChains", "העברת העסקה נתקלה בבעיה אנא פנה לרשת");
            translations.Add("PaymentInitializationError", "שגיאה באתחול התשלום");
            // PaymentInitializationUnknownError is a separate key from PaymentInitializationError,
            // for a failure without a known cause.
            translations.Add("PaymentInitializationUnknownError", "שגיאה לא ידועה");
            // The Hebrew value is a day/month/year text date. En() stores a different form under
            // the same key, so whatever reads DefaultDate has to accept both.
            translations.Add("DefaultDate", "01/01/1980");
            // The profile field labels start here. Several English values in En() end with a
            // trailing space (Gender, Phone, Address, Apartment, City), while the Hebrew values
            // here do not.
            translations.Add("FirstName", "שם פרטי");
            translations.Add("LastName", "שם משפחה");
            translations.Add("MobilePhoneNumberHint", "טלפון נייד");
            translations.Add("MobilePhoneAreaCodeHint", "קידומת");
            translations.Add("EmailHint", "דואר אלקטרוני");
            translations.Add("UserIdHint", "תעודת זהות");
            translations.Add("ChooseGender", "נא בחרו מגדר");
            translations.Add("Gender", "מגדר");
            translations.Add("Phone", "טלפון");
            translations.Add("CellularPhone", "טלפון סלולרי");
            translations.Add("Address", "כתובת");
            translations.Add("HouseNumber", "מספר בית");
            translations.Add("Apartment", "דירה");
            translations.Add("City", "עיר");
            translations.Add("PostalCode", "מיקוד");
            translations.Add("Email", "אימייל");
            // DateBirth has two spaces before its colon and one after. En() stores "Date of birth"
            // with no colon.
            translations.Add("DateBirth", "תאריך לידה  : ");
            // The key Characteristic has no number but its value ends with "1". It pairs with
            // Characteristic2 to Characteristic5 further down.
            translations.Add("Characteristic", "מאפיין 1");
            translations.Add("MyStore", "החנות שלי");
            // The confirmation labels from MailingPermit to ConfirmationProximity end with " :" in
            // Hebrew. The English values end with ":" and no space before it.
            translations.Add("MailingPermit", "אישור דיוור :");
            translations.Add("ConfirmationSms", "אישור סמס :");
            translations.Add("ConfirmationEmail", "אישור אימייל :");
            translations.Add("ConfirmationMail", "אישור דואר :");
            translations.Add("ConfirmationProximity", "אישור דיוור קרבה :");
            translations.Add("CellularClub", "מועדון מובייל");
            translations.Add("ParentCustomer", "לקוח אב");
            // FreeText1 to FreeText3 are numbered labels. Their values carry the same numbers in
            // both languages.
            translations.Add("FreeText1", "טקסט חופשי 1");
            translations.Add("FreeText2", "טקסט חופשי 2");
            translations.Add("FreeText3", "טקסט חופשי 3");
            // DateAdded and UpdatedInformationTime end with " :" in Hebrew and ":" in English.
            translations.Add("DateAdded", "תאריך נוסף :");
            translations.Add("UpdatedInformationTime", "תאריך עדכון פרטים :");
            translations.Add("Characteristic2", "מאפיין 2");
            translations.Add("Characteristic3", "מאפיין 3");
            translations.Add("Characteristic4", "מאפיין 4");
            translations.Add("Characteristic5", "מאפיין 5");
            translations.Add("FillMissingDetails", "מלא את הפרטים החסרים");
            translations.Add("WebPayTitle", "ביצוע תשלום");
            translations.Add("PaymentNoticeTitle", "הודעת תשלום");
            translations.Add("VerificationRequestTitle", "הודעת אימות");
            translations.Add("ApprovalSettingMessage", "אישור קבלת הודעות");
            translations.Add("ApprovalProximitySettingMessage", "אישור קבלת הודעות קרבה");
            // This prompt ends with a question mark after a space. It is a confirm text only, and
            // the delete action itself is not here.
            translations.Add("SureDeleteMessages", "האם אתה בטוח שברצונך למחוק את ההודעות שנבחרו ?");
            translations.Add("NoURLErrorMessage", "לא ניתן להציג את הדף המבוקש");
            translations.Add("TitleRegulationApproval", "בחר סיסמה אישית בת 4 תווים");
            translations.Add("DetailsApproval", "בעת שימוש בזכאויותיך במועדון תתבקש לאמת את הרכישה באמצעות קוד זה");
            // textApproval reads as the start of a sentence and stops before naming the document.
            // textApprovalMessage is a full sentence of its own.
            translations.Add("textApproval", "אני מאשר/ת שקראתי את");
            translations.Add("textApprovalMessage", "אני מאשר/ת קבלת דיוור פרסומי מאפליקציית Point");
            translations.Add("RegisterFinish", "סיום הרשמה");
            // QuestionChoose is padded with spaces and dashes. En() stores "Select a question"
            // with no padding.
            translations.Add("QuestionChoose", " - בחר שאלה - ");
            translations.Add("TitleQuestion", "בחר/י שאלה שהתשובה לה ידועה רק לך.");
            translations.Add("DetailsQuestion", "שאלה זו תעזור לנו בהמשך לאמת את זהותך ולהבטיח שאף אחד מלבדך לא יבצע שימוש במועדונים שלך");
            // Select is a short verb key, and En() gives "Select " with a trailing space.
            translations.Add("Select", "בחר");
            translations.Add("SelectDate", "בחר תאריך");
            translations.Add("ApprovalTerms", "אנא אשר תנאי תקנון");
            translations.Add("CardAttached", "הכרטיס הוצמד בהצלחה");
            translations.Add("VerificationSuccess", "האימות הצליח");
            translations.Add("VerificationFaild", "האימות נכשל");
            translations.Add("Cancel", "ביטול");
            translations.Add("Select language", "בחר שפה");
            // ConfigureLocalString reads this entry for SafeExecute.ExecuteFaildAlertTitle. Its
            // key is the English phrase, spaces included.
            translations.Add("Data Loading Error", "שגיאה בטעינת הנתונים!");
            // ConfigureLocalString reads this entry for BaseGuiService.NavigationInProgressText.
            // The Hebrew value ends with three periods.
            translations.Add("Loading", "טוען...");
            translations.Add("GlobalError", "אירעה שגיאה בתהליך הרכישה");
            translations.Add("Back", "חזור");
            translations.Add("Send", "שלח");
            translations.Add("RestorePincodeTitle", "איפוס קוד אישי");
            translations.Add("NewPincodeTitle", "קוד אישי חדש");
            translations.Add("WrongVerificationAnswer", "תשובה שגויה לשאלת האימות!");
            // Close is read by the generic branch of the close prompt for the done button.
            translations.Add("Close", "סגור");
            // This key is the English sentence used in ConfigureLocalString. The two must stay
            // identical, character for character.
            translations.Add("Do you want to close the app", "האם ברצונך לסגור את היישום?");
            translations.Add("EditCreditCards", "עריכה");
            translations.Add("EndEditCreditCards", "סיום");
            // The value ends without punctuation, just before a card number would appear.
            // DeleteCreditCard is the separate button label.
            translations.Add("DeleteCreditCardText", "האם ברצונך להסיר מהאפליקציה את כרטיס האשראי שמספרו");
            translations.Add("DeleteCreditCard", "הסר כרטיס");
            translations.Add("DeleteCreditCardFailed", "לא ניתן להסיר כרטיס כרגע , אנא נסה שוב במועד מאוחר יותר");
            translations.Add("Save", "שמור");
            translations.Add("IdentityNumberTitle", "עדכון פרטי תעודת זהות");
            // The "\n\n" here has spaces on both sides, and the spaces are kept in the displayed
            // text. The English value has no line break.
            translations.Add("IdentityNumberText", "על מנת לקשר כרטיס אשראי לאפליקציה יש להזין תעודת זהות \n\n אנו מבצעים פעולה זו על מנת להגן על הנתונים האישיים");
            translations.Add("IdentityNumberHint", "מספר ת.ז");
            translations.Add("IdentityNumberFailedMessage", "העדכון נכשל");
            // The key is spelled "Permitions". Both dictionaries use this spelling.
            translations.Add("PermitionsText", "בחרת שלא לאפשר אימות באמצעות טביעת אצבע, אם ברצונך לאפשר זאת היכנס להגדרות המכשיר ותאשר את ההרשאה של זיהוי טביעת אצבע באפליקציה");
            // ShowSettings and Settings hold the same Hebrew text. In En() only ShowSettings has a
            // trailing space.
            translations.Add("ShowSettings", "הגדרות");
            translations.Add("UnknownUser", "משתמש לא מוכר");
            translations.Add("WrongAnswer", "תשובה שגויה");


            // The texts from here to PincodeServiceUnavailableText cover location messages and the
            // PIN reset and validation states.
            translations.Add("EnableProximityNotifications", "אישור קבלת הודעות מבוססות מיקום");
            translations.Add("ResetPincodeSucceededText", "איפוס הסיסמה הצליח");
            translations.Add("ResetPincodeFailedText", "איפוס הסיסמה נכשל");
            // PincodeValidatingText and RemovingUserAccountFromPointAppProgress hold the same
            // Hebrew text.
            translations.Add("PincodeValidatingText", "מאמת נתונים...");
            translations.Add("PincodeInvalidTitle", "שגיאת אימות");
            translations.Add("PincodeInvalidText", "חלה שגיאה באימות מול השרת.");
            translations.Add("PincodeServiceUnavailableText", "זמנית לא ניתן לבצע פעולה זו , אנא נסו שוב.");

            // About, General and ContactUs are single-word labels. In En(), About and Language end
            // with a trailing space.
            translations.Add("About", "אודות");
            translations.Add("General", "כללי");
            translations.Add("ContactUs", "צור קשר");
            // "Version Date" is a key with a space and is separate from "Version".
            translations.Add("Version Date", "תאריך גרסה");
            translations.Add("Version", "גרסה");
            translations.Add("Language", "שפה");

            // InvalidCellularPhoneNumber ends with an exclamation mark in Hebrew. The English
            // value has none.
            translations.Add("InvalidCellularPhoneNumber", "מספר טלפון נייד לא חוקי!");
            // EmailAddress holds English text in the Hebrew table, and En() stores the same value.
            translations.Add("EmailAddress", "Email Address");
            // Two placeholders, start and end, are joined by a literal hyphen. For example,
            // {0}="01/20" and {1}="12/20" give "01/20-12/20" after the prefix.
            translations.Add("ValidRange", "תוקף: {0}-{1}");
            // NoDataReceived is a fixed message with no placeholder.
            translations.Add("NoDataReceived", "לא התקבלו נתונים");
            translations.Add("PressForBalanceDetail", "לחצ/י להצגת יתרות");
            translations.Add("ClubPointsText", "נקודות מועדון");
            translations.Add("SearchCouponByCodeOrDescription", "חיפוש קופון לפי קוד או תאור");
            translations.Add("FilterByClubName", "סינון לפי שם מועדון");
            translations.Add("OopsCantConnectToServer", "אין תקשורת עם השרת.");
            // The three contact-permission keys cover the explanation, the granted state and the
            // denied state. Only the denied text is multi-line.
            translations.Add("ContactPermissionNecessityExplanationMessage", "הרשאה לרשימת אנשי הקשר תאפשר לך לבחור חבר בצורה נוחה יותר.");
            translations.Add("ContactPermissionGrantedMessage", "ניתנה הרשאה לאנשי קשר.");
            // Lines are separated with "\r\n" here, unlike the "\n" used elsewhere. Both languages
            // use "\r\n" for this key.
            translations.Add("ContactPermissionDeniedMessage", "לא ניתנה הרשאה לאנשי קשר.\r\nעדיין ניתן להקליד מספר טלפון נייד.\r\nלשינוי יש להכנס להגדרות המכשיר");


            // These four keys are labels for the application configuration selection. OK and
            // Cancel repeat words stored elsewhere but stay separate keys.
            translations.Add("SelectApplicationConfigurationCode", "מזהה אפליקציה");
            translations.Add("SelectApplicationConfigurationOK", "אישור");
            translations.Add("SelectApplicationConfigurationCancel", "ביטול");
            translations.Add("PointUrlSite", "אתר Point");

            // SendDeviceLogFiles is a single button label.
            translations.Add("SendDeviceLogFiles", "שלח קבצי לוג");


            // BirthYear and the three validation keys below it go with the registration fields.
            translations.Add("BirthYear", "שנת לידה");
            translations.Add("InvalidUserGenderInput", "נא לבחור מגדר");
            translations.Add("InvalidUserBirthYearInput", "נא לבחור שנת לידה.");
            translations.Add("MandatoryRegistrationInputIsMissing", "נא להשלים את הנתונים הנדרשים.");

            // The registration format errors from here to RegistrationGeneralFormatError are one
            // key per field, plus a general key for other failures.
            translations.Add("ValidRegistration", "הרישום תקין");
            translations.Add("RegistrationCellularPhoneFormatError", "שדה טלפון סלולרי לא תקין");
            translations.Add("RegistrationEmailFormatError", "שדה דואר אלקטרוני לא תקין");
            translations.Add("RegistrationFirstNameFormatError", "שדה שם פרטי לא תקין");
            translations.Add("RegistrationLastNameFormatError", "שדה שם משפחה לא תקין");
            translations.Add("RegistrationUserAgreementError", "שדה תקנון לא תקין");
            translations.Add("RegistrationBirthDateFormatError", "שדה שנת לידה לא תקין");
            translations.Add("RegistrationGenderFormatError", "שדה מגדר לא תקין");
            translations.Add("RegistrationCityFormatError", "שדה עיר לא תקין");
            translations.Add("RegistrationGeneralFormatError", "שגיאת רישום כללית");
            // SaveChanges and AbortChanges are separate from Save and Cancel, although their
            // Hebrew values match those words.
            translations.Add("SaveChanges", "שמירה");
            translations.Add("AbortChanges", "ביטול");
            // RemoveMeFromPointApp and RemoveUserFromAppTitle carry a Latin word inside Hebrew
            // text.
            translations.Add("RemoveMeFromPointApp", "הסר אותי מ Point");
            translations.Add("RemoveUserFromAppTitle", "הסרת משתמש Point");
            // The statement ends by asking for the personal PIN. The screen that shows this text
            // is expected to collect that code.
            translations.Add("RemoveUserFromAppStatement",
"משתמש יקר,\r\nהנך עומד להסיר את פרטיך האישיים מאפליקציית Point.\r\nפעולה זו אינה מוחקת את פרטיך האישיים ממועדוני הלקוחות אליהם נרשמת באמצעות או שלא באמצעות אפליקציית Point והם מוצגים באמצעות אפליקציית Point.\r\nעל מנת למחוק את פרטיך מהמועדונים אליהם נרשמת, יש לפנות לשרות הלקוחות של כל מועדון.\r\n\r\nלאישור הפעולה יש להקליד את הקוד האישי.");
            // The confirm and cancel labels of the removal dialog reuse common words, but under
            // their own keys.
            translations.Add("RemoveUserFromAppConfirm", "אישור");
            translations.Add("RemoveUserFromAppCancel", "ביטול");
            // These three keys are the progress, success and failure texts of the account removal.
            translations.Add("RemovingUserAccountFromPointAppProgress", "מאמת נתונים...");
            translations.Add("RemoveUserAccountFromPointAppSucceeded", "חשבון המשתמש הוסר בהצלחה");
            translations.Add("RemoveUserAccountFromPointAppFailed", "לא ניתן להסיר את חשבון המשתמש, נא נסו שוב מאוחר יותר.");
            // Both gift-card warnings end with an exclamation mark and stand apart from the
            // removal dialog keys.
            translations.Add("GiftCardsWithMoneyBalanceExists", "שים לב, קיימים כרטיסים נטענים למשתמש זה!");
            translations.Add("CanNotGetUserGiftCardDataFromServer", "לא ניתן לקבל נתוני כרטיסים נטענים למשתמש זה!");
            // The social login texts are split by provider and by outcome. Each has its own key,
            // and the title keys carry the provider name in Latin letters.
            translations.Add("FacebookLogInTitle", "התחברות Facebook");
            translations.Add("FacebookLogInCanceledMessage", "לא ניתן להתחבר באמצעות Facebook, הפעולה בוטלה");
            translations.Add("FacebookLogInErrorMessage", "לא ניתן להתחבר באמצעות Facebook, אנא בדוק את חיבור הרשת או נסה שנית במועד מאוחר יותר");
            translations.Add("GoogleLogInTitle", "התחברות Google");
            translations.Add("GoogleLogInErrorMessage", "לא ניתן להתחבר באמצעות Google, אנא בדוק את חיבור הרשת או נסה שנית במועד מאוחר יותר");
            translations.Add("GoogleLogInFailedMessage", "ההתחברות באמצעות Google לא הצליחה.");
            // These three keys are selected only by the CyleVia2 branch in ConfigureLocalString.
            translations.Add("CyleViaCloseAppAlertMessage", "כבר יוצאים?");
            // The done and cancel texts here are read through AppShell only when that branch in
            // ConfigureLocalString is taken.
            translations.Add("CyleViaCloseAppAlertDoneButtonText", "ניפגש בהמשך");
            translations.Add("CyleViaCloseAppAlertCancelButtonText", "חזרה לתפריט");

            // Title, street and city are separate keys, so each part of the address can be placed
            // on its own.
            translations.Add("JalnerioAddressTitle", "כתובת");
            translations.Add("JalnerioAddressStreet", "רחוב הדוגמה 1");
            translations.Add("JalnerioAddressCity", "עיר הדוגמה");
            // The empty string is a valid Dictionary key. It can be added only once per
            // dictionary, so a second Add("", ...) anywhere in this method would throw.
            translations.Add("", "");




            // Right-to-left direction goes with the Hebrew table. LanguageEnum identifies which
            // table this is.
            return new Language { LanguageEnum = ApplicationLanguagesEnum.He, DirectionEnum = LanguageDirectionEnum.Rtl, translateDictionary = translations };
        }

        /// <summary>
        /// Builds the English table with left-to-right direction. The key set mirrors He(); a key
        /// missing here returns no English entry for that lookup.
        /// </summary>
        private static Language En()
        {
            // A new dictionary is created on every call, and nothing is shared with the one built
            // in He().
            var translations = new Dictionary<string, string>();

            // The helpers run in the same order as in He(). Their keys must not be added again
            // below.
            AddShvaStatusTranslations_En(translations);
            // The English terms document goes under the same RegulationDocument key as the Hebrew
            // one.
            AddRegulationTranslations_En(translations);
            // The privacy entry added here has Hebrew text even though this is the English table.
            AddPrivacyPolicyTranslations_En(translations);
            // The English footers also keep one {0} slot each, so the same format argument works
            // for either language.
            AddRemoveFromMailingListOptionMessage_En(translations);

            // The English Next has no arrow or extra spacing, unlike the Hebrew value.
            translations.Add("Next", "Next");
            translations.Add("ConnectionFailed", "Communication error");
            // The English value has no trailing comma or space, unlike the Hebrew entry under the
            // same key.
            translations.Add("Wellcome", "Hello");
            translations.Add("GiftCardTitleMenu", "Gift cards");
            translations.Add("GiftCardSendTo", "The gift will be sent to:");
            // The English wording is longer than the Hebrew and names the app. Both values stay
            // under the same key.
            translations.Add("TheRecipientNotRegistered", "The recipient is not registered in the system, the gift will be sent along with a link to Point application so the recipient will be able to redeem it immediately following the registration stage.");
            translations.Add("GiftMovedTo", "The gift was transferred to");
            translations.Add("WarningCancelBenefit", "Pay attention! After returning the card to the wallet you will not be able to send it again to another person.");
            translations.Add("WaitGiftCard", "A gift card is waiting for");
            translations.Add("ChangeSender", "Change recipient");
            translations.Add("ToTransfer", "For transfer");
            translations.Add("MoveMoneyToMyWallet", "Move to the wallet");
            translations.Add("DetailsRequiredSendToFriend", "Please enter the gift's recipient mobile phone or select it from your contact list.");
            translations.Add("FacebookButton", "Share in Facebook");
            translations.Add("Open", "Open");
            translations.Add("Return", "Return");
            translations.Add("SelectCreditCard", "Select a credit card");
            translations.Add("SelectCard", "Select a card");
            // NotRequired has no parentheses in English, while the Hebrew value keeps them.
            translations.Add("NotRequired", "Not required");
            translations.Add("AddCreditCards", "Add a credit card");
            translations.Add("SendGift", "Send a gift");
            // The English value asks the user to log in, which differs from the Hebrew wording
            // under the same key.
            translations.Add("ToApprovalMustBeConnected", "In order to see messages, you must login.");
            translations.Add("ForMe", "For me");
            translations.Add("ForFriend", "For a friend");
            translations.Add("IdentifiedThroughFingerPrint", "Please enter a PIN code or identify with fingerprint");
            translations.Add("EnableIdentificationFingerprints", "Enable identification with fingerprint as well");
            translations.Add("RegulationButton", "The regulations");
            translations.Add("ThanConditions", "Confirm the terms");
            translations.Add("Finish", "Finish");
            translations.Add("Exit", "Exit");
            translations.Add("RegistrationFailed", "The registration has failed!");
            translations.Add("RegistrationSucceeded", "The registration has ended successfully, please wait for a verification email.");
            translations.Add("LoginSucceeded", "Successfully connected");
            translations.Add("CellularNumberConfirmed", "The confirmation succeeded.");
            translations.Add("CellularNumberConfirmedEmailAddressConfirmationRequired", "The confirmation succeeded, please wait for email message confirmation code.");
            translations.Add("EmailConfirmed", "The confirmation succeeded.");
            translations.Add("EmailConfirmedCellularNumberConfirmationRequired", "The confirmation succeeded, please wait for SMS text message confirmation code.");
            // Verifying and Connecting use the single ellipsis character here, not three periods.
            translations.Add("Verifying", "Verifying…");
            translations.Add("Connecting", "Connecting…");
            translations.Add("ConfirmationFailed", "The verification has failed!");
            translations.Add("EmailConfirmationFailedTryAgain", "Confirming the email address failed, please try again.");
            translations.Add("EmailConfirmationFailedNewCodeHasBeenSent", "Confirming the email address failed, new code has been sent to your mail.");
            translations.Add("CellularNumberConfirmationFailedTryAgain", "Confirming the cellular phone failed, please try again.");
            translations.Add("CellularNumberConfirmationFailedNewCodeHasBeenSent", "Confirming the cellular phone failed, new code has been sent to your cellular phone.");
            translations.Add("ConfirmEmailAddress", "Email confirmation.");
            translations.Add("ConfirmCellularNumber", "Cellular phone confirmation.");
            translations.Add("ConfirmationCode", "Confirmation code.");
            translations.Add("LoginFailed", "The login has failed! Please try again.");
            // The English value starts with the same Latin word that sits inside the Hebrew value.
            translations.Add("ApprovalMessage", "Point messages receipt confirmation");
            translations.Add("ApprovalSavePassword", "Confirm saving password on the device");
            // The English PendingFor values say the item was not verified and another message was
            // sent, while the Hebrew values say a code was sent. The keys are the same.
            translations.Add("PendingForEmailConfirmation", "The email address has not been verified, another email was sent for verification");
            translations.Add("PendingForCellularNumberConfirmation", "The mobile phone number has not been verified, another verification message was sent");
            translations.Add("BrideRia", "Point");
            translations.Add("VerificationError", "Verification details error");
            translations.Add("InvalidPaymentType", "Invalid payment type");
            translations.Add("AwaitingVerificationMessage", "Awaiting verification message");
            translations.Add("AwaitingMessage", "Awaiting message");
            translations.Add("NavigateToSettingsFingerPrint", "There is no saved fingerprint. Do you want to navigate to the settings in order to define a fingerprint?");
            translations.Add("MoveToSecureSettings", "Move to the settings");
            translations.Add("BiometricSuccess", "The biometric verification has succeeded");
            translations.Add("BiometricFaild", "The biometric verification has failed");
            translations.Add("Male", "Male");
            translations.Add("Female", "Female");
            translations.Add("Other", "Other");
            translations.Add("VerifyByFingerPrint", "Or authenticate with fingerprint");
            translations.Add("CreditCardGeneralError", "The credit card cannot be linked at the moment, please try again later");
            translations.Add("DuplicateCreditCardError", "The credit card already exists in your wallet");
            translations.Add("NotBelongCreditCardError", "The credit card is associated with another user");
            translations.Add("YouChoosePurchase", "You have chosen to purchase a gift card belonging to");
            translations.Add("CountOf", "In the amount of");
            translations.Add("ToPurchase", "For purchase");
            translations.Add("TheBless", "The greeting");
            // For is "To:" here, with no space before the colon.
            translations.Add("For", "To:");
            translations.Add("AddBless", "Add a greeting");
            translations.Add("MustChooseAmount", "Mandatory amount field");
            translations.Add("GiftCardTo", "The card will be sent as a gift to");
            translations.Add("YouCanAddBlessing", "You may attach a short greeting to the card");
            translations.Add("CouponDetails", "Coupon details");
            translations.Add("FacebookTitleGiftCard", "Gift card");
            translations.Add("JoinSuccess", "Join the loyalty plan");
            translations.Add("BuyGiftCard", "Buy a gift card");
            translations.Add("TransferGiftCard", "Transfer a gift card");
            translations.Add("Cost", "At the cost of");
            // Money is "NIS" here, a word and not the currency sign.
            translations.Add("Money", "NIS");
            translations.Add("ShowInformation", "Display information");
            translations.Add("ShowCoupons", "Display coupons");
            translations.Add("ShowWallet", "Display wallet");
            // ShowWeb begins with a lowercase letter in English.
            translations.Add("ShowWeb", "sale page");
            translations.Add("TryAgain", "Try again");
            translations.Add("AddCredit", "Add a credit card");
            // The English value is one paragraph with no "\n\n", unlike the Hebrew value, and it
            // writes the amount as "1 NIS".
            translations.Add("PreScreenCreditCardText", "By adding a credit card to the Point application through a secure system, payments can be carried out at a variety of businesses without the need to exhibit the credit card but by means of the application. The credit card will not be credited in this process. In order to authenticate the card's ownership, a temporary 1 NIS credit frame capture will be taken for 48 hours. The credit card´s details will be securely saved in the system without any possibility to restore the credit card's number or any other sensitive data.");
            translations.Add("AddCreditCardSuccess", "The credit card was successfully added to your wallet");
            translations.Add("GeneralError", "The purchase has failed");
            translations.Add("Success", "The purchase has succeeded");
            translations.Add("CalculateTransactionError", "Transaction calculation error");
            translations.Add("DuplicateThirdPartyPaymentError", "There exists a similar past unclosed purchase, please contact the support");
            translations.Add("WebThirdPartyPaymentInisialiseError", "Clearing service loading error");
            translations.Add("GiftCardValidationError", "There are no cards available for purchase");
            translations.Add("GiftCardTransactionError", "Gift card purchase error, no payment was executed");
            // These keys are the same Hebrew category names used in He(), and here they map to
            // English. Several keys share one value: "איפור", "תמרוקים" and "קוסמטיקה" all become
            // "Cosmetics". That is allowed because only keys have to be unique.
            translations.Add("אופנה", "Fashion");
            translations.Add("נשים", "Women");
            translations.Add("גברים", "Men");
            // Boys and Girls come from two Hebrew keys that differ by one letter.
            translations.Add("ילדים", "Boys");
            translations.Add("ילדות", "Girls");
            translations.Add("תמרוקים", "Cosmetics");
            translations.Add("תכשיטים", "Jewellery");
            translations.Add("צילום", "Photography");
            translations.Add("נעלים", "Shoes");
            translations.Add("ספורט", "Sports");
            translations.Add("אלקטרוניקה", "Electronics");
            translations.Add("מחשבים", "Computers");
            translations.Add("אופטיקה", "Optics");
            translations.Add("איפור", "Cosmetics");
            translations.Add("בגדי ים", "Bathing suits");
            translations.Add("תקשורת", "Communication");
            translations.Add("סלולר", "Mobile");
            translations.Add("תיקים", "Bags");
            translations.Add("תינוקות", "Babies");
            // Laptops comes from a two-word Hebrew key that is separate from the plain computers
            // key.
            translations.Add("מחשבים ניידים", "Laptops");
            translations.Add("חולצות", "Shirts");
            translations.Add("מכנסים", "Pants");
            translations.Add("הלבשה תחתונה", "Undergarments");
            translations.Add("כובעים", "Hats");
            translations.Add("מעילים", "Coats");
            translations.Add("חגורות", "Belts");
            translations.Add("משקפי ראיה", "Eyeglasses");
            translations.Add("משקפי שמש", "Sunglasses");
            translations.Add("בשמים לאשה", "Women's perfumes");
            translations.Add("בשמים לגבר", "Men's perfumes");
            translations.Add("בשמים לילדים", "Children's perfumes");
            translations.Add("איפור עיניים", "Eye makeup");
            translations.Add("איפור פנים", "Face makeup");
            translations.Add("שפתונים", "Lipsticks");
            translations.Add("כלי איפור", "Makeup utensils");
            translations.Add("קוסמטיקה", "Cosmetics");
            translations.Add("מוצרי היגיינה", "Hygiene products");
            translations.Add("צעצועים", "Toys");
            translations.Add("לבית", "Domestic");
            translations.Add("ריהוט לבית", "Home furnishings");
            translations.Add("ריהוט וציוד לגן", "Garden equipment and furniture");
            translations.Add("מטבח", "Kitchen");
            // The hyphenated keys map to English text that keeps a spaced hyphen, for example
            // "Computers - hardware".
            translations.Add("מחשבים - ציוד היקפי", "Computers - peripheral");
            translations.Add("מחשבים - חומרה", "Computers - hardware");
            translations.Add("מחשבים - אביזרים ועזרים", "Computers - accessories");
            translations.Add("ציוד למשרד", "Office equipment");
            translations.Add("מערכות צפיה ושמע", "Audio and video systems");
            translations.Add("משחקי טלויזיה", "TV games");
            // This is the last English category entry. The keys after it are Latin identifiers
            // again.
            translations.Add("ציוד אלקטרוני למטבח", "Kitchen electronic equipment");

            translations.Add("RestThirdPartyPaymentError", "Credit card payment error");
            translations.Add("RestThirdPartyPaymentValidationError", "Credit card payment verification error");
            translations.Add("RegisterFinalOrderError", "The payment was successfully executed, unfortunately there exists a transaction closure error");
            translations.Add("CreateOrUpdatePosCustomerError", "Customer details saving error");

            translations.Add("PurchaseFaild", "Loyalty plan purchase has failed.");
            translations.Add("PurchaseSuccess", "Loyalty plan purchase has succeeded!");
            translations.Add("PurchaseFaildGiftCard", "Gift card purchase has failed");
            translations.Add("PurchaseSuccessGiftCard", "Gift card purchase has succeeded");
            // ApprovalNumber and WereSendAcceptance end with a colon and no space in English.
            translations.Add("ApprovalNumber", "Reference No.:");
            translations.Add("WereSendAcceptance", "The receipt will be sent to the following email:");
            translations.Add("GiftCardPurchase", "Gift card purchase");
            // The English PIN length text uses the digit 4, like the Hebrew.
            translations.Add("EnterPincode", "PIN code - 4 characters");
            translations.Add("EnterPincodeTitle", "PIN code");
            translations.Add("EnterPincodeDetails", "In order to edit the user's details");
            translations.Add("EnterConfirmPincode", "PIN code verification");
            translations.Add("MessageSearch", "Message search");
            translations.Add("WritePasswordAgain", "Input your password once again for verification");
            translations.Add("ShareYourFriendFacebook", "Update your friend through Facebook");
            translations.Add("Hello", "Hello");
            translations.Add("ApprovalPincode", "Verify the following operation by typing a PIN code:");
            translations.Add("ApprovalPincodeOrFingerPrint", "Verify by typing a PIN code or with fingerprint:");
            translations.Add("UseCard", "Use card");
            translations.Add("DateOf", "Dispatch date");
            translations.Add("Pincode", "PIN code");
            translations.Add("ForgetPassword", "Forgot my password");
            translations.Add("Amount", "Amount:");
            translations.Add("Approval", "Approval");
            // PasswordHint is the same six-asterisk value as in He().
            translations.Add("PasswordHint", "******");
            translations.Add("Password", "Type your password");
            translations.Add("ConfirmEmailHint", "Email verification");
            translations.Add("Delete", "Delete");
            translations.Add("SuccessSendMessage", "A verification message has been sent");
            translations.Add("FaildSendMessage", "The message that was sent has failed");
            translations.Add("ViewGiftCard", "To view my gift cards' list");
            translations.Add("AnotherCardSuccessfully", "Your card has been added successfully!");
            translations.Add("QuestionPet", "Name of your first pet");
            translations.Add("QuestionStreet", "Name of the first street in which you lived");
            translations.Add("QuestionMother", "Your mother's maiden name");
            translations.Add("QuestionSchool", "Name of your first teacher");
            translations.Add("QuestionFriend", "Name of your first boyfriend/girlfriend");
            translations.Add("NoResult", "No results were found");
            translations.Add("NoMessage", "No messages");
            translations.Add("NoSales", "No sales");
            translations.Add("ReloadAgain", "Reload");
            translations.Add("AddNewCardTitle", "New card addition");
            translations.Add("InsertBranchesName", "Insert retail chain name");
            translations.Add("Invalid", "Invalid");
            translations.Add("ValidationAnswerHint", "Answer");
            translations.Add("RestoreHint", "Recovery");
            translations.Add("AnswerError", "The answer does not match the one you chose in the registration process");
            translations.Add("DetailsRestoreQuestions", "In order to maintain your details confidentiality, we request to verify your identity by answering the security question you previously defined. In case of an erroneous answer, your account will be blocked.");
            translations.Add("DetailsRestoreQuestionsTitle", "Did you forget your password?");
            translations.Add("DetailsRestorePasswordTitle", "Due to information security and the necessity to safeguard your privacy, we request you to replace the password your received from us with a new one.");
            translations.Add("ConnectQuestionTitle", "You are connected as a guest");
            translations.Add("ConnectQuestion", "In order to reach this area you must login");
            translations.Add("ToRegister", "Register");
            translations.Add("Connect", "Login");
            translations.Add("ConnectHint", "Login");
            translations.Add("RestorePasswordHint", "Forgot my password");
            translations.Add("ConnectFacebookHint", "Facebook log in");
            translations.Add("RegisterHint", "Click for registration");
            translations.Add("FirstTime", "First time in here?");
            translations.Add("RegisteredEntry", "Registered users login");
            translations.Add("DetailsLogIn", "Login");
            translations.Add("WelcomeRegister", "Point application registration");
            translations.Add("DetailsRegister", "Only three simple steps in order to identify you");
            translations.Add("SecurityAnswerHint", "An answer for the security question");
            // SaveNext keeps the " >" mark in English.
            translations.Add("SaveNext", "Save and continue >");
            translations.Add("Continue", "Continue");
            translations.Add("MainMenu", "Main menu");
            translations.Add("Settings", "Settings");
            translations.Add("SettingsUser", "User settings");
            translations.Add("Register", "Register");
            translations.Add("RestorePassword", "Forgot my password");
            translations.Add("MessagesTitle", "Messages");
            translations.Add("MyClubsTitle", "My loyalty plans");
            translations.Add("MyWalletTitle", "My wallet");
            translations.Add("Messages", "Messages");
            translations.Add("Sales", "Sales");
            translations.Add("Wallet", "My wallet");
            translations.Add("EmailTitle", "Registration");
            translations.Add("PasswordTitle", "PIN code");
            translations.Add("ConnectSucceeded", "Successfully loged in");
            // The English value is a complete sentence and does not end with a colon like the
            // Hebrew.
            translations.Add("MobileUserExistsError", "A user with those details already exist.");
            translations.Add("UserIdExistsError", "Identity card");
            translations.Add("EmailExistsError", "Email");
            translations.Add("CellularNumberExistsError", "Mobile phone");
            translations.Add("ConfirmPincodeDontMatch", "The passwords are not identical!");
            translations.Add("ConfirmEmailDontMatch", "The emails are not identical!");
            translations.Add("ChoosePassword", "Choose a new 4 characters password");
            translations.Add("ChoosePasswordAgain", "Retype the new password");
            translations.Add("FailedEnter", "The login failed!");
            translations.Add("FinishRegister", "The registration has been completed");
            translations.Add("Hooray", "Hooray!");
            translations.Add("SuccessfullyRegister", "Your details were saved");
            translations.Add("DetailsSendSms", "At this moment, an email has been sent to you in order to complete the process");
            translations.Add("DetailsAuthentication", "After verifying your email address and phone number, your account will be activated");
            translations.Add("SuccessfullyRegisteredAndAuthenticated", "Registered successfully.");
            translations.Add("EnterAccount", "Login into your account");
            // The English WaitMessage has no trailing comma, unlike the Hebrew.
            translations.Add("WaitMessage", "I have waited and waited yet I have not received any verification message");
            translations.Add("SendSmsAgain", "Please resend it to me");
            translations.Add("RegulationTitle", "Regulations");
            translations.Add("SecretquestionTitle", "Security questions");
            translations.Add("RegulationDocumentTitle", "Regulations document");
            translations.Add("RestoreTitle", "Password recovery");
            translations.Add("RestoerSucceeded", "The recovery has succeeded");
            translations.Add("RestoerFaild", "The recovery has failed");
            translations.Add("RegisterTitle", "Application registration");
            translations.Add("EditDetails", "Details editing");
            translations.Add("EditSucceeded", "The details were successfully edited");
            translations.Add("EditSucceededPleaseReloginAndConfirmNewDetails", "The details were successfully edited, Please login.");
            translations.Add("EditFailed", "The editing process has failed");
            translations.Add("EditMainTitle", "Details editing");
            translations.Add("EditEmailTitle", "Details editing");
            translations.Add("SalesTitle", "Sales");
            translations.Add("ClubsTitle", "Loyalty plans");
            translations.Add("Clubs", "Loyalty plans");
            translations.Add("ChangeEmailOrCellularNumberAlertMessage", "Changing an email or a mobile phone number require a re-verification and reconnection process, do you wish to continue?");
            translations.Add("ChangeEmailOrCellularNumberDoneTitle", "Yes");
            translations.Add("ChangeEmailOrCellularNumberCancelTitle", "Cancel");
            translations.Add("NeedToEdit", "No changes were made");
            translations.Add("EntitlementExecutionClubs", "Entitlements for redemption");
            translations.Add("EntitlementsExecutedClubs", "Redeemed entitlements");
            translations.Add("BalancePointsClubs", "Points balance");
            // Validity has no trailing space in English.
            translations.Add("Validity", "Membership is valid until");
            translations.Add("ExtendValidity", "Extension");
            translations.Add("ClubExtendValidity", "Membership extension");
            translations.Add("Verify", "Verification");
            translations.Add("MyClub", "My loyalty plan");
            translations.Add("Connection", "In order to create a membership");
            translations.Add("Renew", "Renewal");
            translations.Add("ClubRenew", "Membership renewal");
            translations.Add("MembershipRenew", "Renew membership");
            translations.Add("MembershipExtendValidity", "Extend membership");
            translations.Add("AvailableBalance", "Available balance");
            translations.Add("Points", "Points");
            translations.Add("EntitlementsAvailable", "Available Entitlements");
            translations.Add("WalletGiftCardsTitle", "My wallet");
            // WalletMoneyCards and WalletMoneyGiftCards are "₪" in both tables.
            translations.Add("WalletMoneyCards", "₪");
            // The English tile labels are single-line, without the "\n" used in Hebrew.
            translations.Add("WalletCreditCardsText", "Credit cards");
            translations.Add("WalletGiftCardsText", "Gift cards");
            translations.Add("WalletClubPointsText", "Loyalty plan points");
            translations.Add("WalletSalesCouponsText", "Coupons and discounts");
            translations.Add("WalletMoneyGiftCards", "₪");
            translations.Add("DisconnectedUser", "Log off");
            translations.Add("DisconnectedText", "Do you wish to log off?");
            translations.Add("DisconnectedOk", "Log off");
            translations.Add("DisconnectedCancel", "Cancel");
            translations.Add("ClubsDetails", "Loyalty plan details");
            translations.Add("SoundSetting", "Select a message tone");
            translations.Add("ClickToVerify", "Click here in order to authenticate with fingerprint");
            translations.Add("Club", "Loyalty plan");
            translations.Add("Ok", "OK");
            translations.Add("Clear", "Clear");
            translations.Add("FilterTitle", "Filter");
            translations.Add("Filter", "Filter");
            translations.Add("Search", "Search");
            translations.Add("SearchClub", "Loyalty plan name search");
            translations.Add("AllClubs", "All loyalty plans");
            translations.Add("Filters", "Filters");
            translations.Add("FilterByClubs", "Loyalty plans category Filter");
            translations.Add("SearchMain", "Search loyalty plan / store");
            // OrderNow has the same English value in both tables.
            translations.Add("OrderNow", "Order now!");
            translations.Add("DetailsSendToFriend", "If you wish to pass your card to another user, please write down his/her mobile phone number or select him/her from your contact list.");
            translations.Add("From", "From");
            // To is "Until " with a trailing space.
            translations.Add("To", "Until ");
            translations.Add("TitleNotification", "Payment confirmation");
            translations.Add("SaleDetails", "Sale details");
            translations.Add("DeviceMacAdressVerificationErrorMessage", "This device is not registered in the system, do you wish to replace your previous device?");
            translations.Add("DeviceMacAdressVerificationErrorReplaceButtonText", "Replace");
            translations.Add("DeviceMacAdressVerificationErrorCancelButtonText", "No");
            translations.Add("InvalidPincode", "Invalid PIN code!");
            translations.Add("RestorePincode", "PIN code reset");
            translations.Add("ForgetPincode", "Forgot my PIN code");
            translations.Add("NotAuthenticatedMessage", "Your user account has not been identified, do you want to login?");
            translations.Add("NotAuthenticatedLoginButtonText", "Login");
            translations.Add("NotAuthenticatedCancelButtonText", "No");
            translations.Add("GiftCardHint", "Gift card number");
            translations.Add("SerialNumberHint", "Serial number");
            translations.Add("GiftCardTitle", "Gift card details");
            translations.Add("AddGiftCardSuccess", "Gift card addition has been completed");
            // This key maps to its own text in English.
            translations.Add("Select retail chain", "Select retail chain");
            translations.Add("Add", "Add this card");
            translations.Add("AddGiftCardTitle", "Add an existent card");
            translations.Add("BuyNewGiftCard", "Purchase a new card");
            // CurrentBalance ends with ":" and no space in English.
            translations.Add("CurrentBalance", "Current balance:");
            translations.Add("Show", "Display");
            translations.Add("NewMessages", "A new message has been received");
            translations.Add("NewVerificationMessages", "A verification request has been received");
            translations.Add("PayContinue", "Continue to payment");
            translations.Add("AddClub", "Join the loyalty plan");
            // The placeholder order matches the Hebrew value, so the same three arguments work in
            // both languages.
            translations.Add("HelloTextAddClubDetails", "Hello {0} {1}, {2}");
            translations.Add("CompleteInformation", "Please fill in the following details:");
            translations.Add("MakeSureInformation", "In order to renew the membership, please confirm that your contact information appearing below is complete and correct:");
            translations.Add("CostClubConnection", "The loyalty plan cost is");
            // The placeholders sit in a different sentence position than in Hebrew, but {0}, {1}
            // and {2} mean the same arguments in both.
            translations.Add("DetailsClubBay", "In order to purchase a {0} plan membership ({1} retail chain) at a cost of {2} please press Continue.");
            translations.Add("ContinuedPayment", "Continue to payment");
            translations.Add("PaySuccess", "The payment has been successfully received");
            translations.Add("PayCancelled", "The payment has been cancelled");
            translations.Add("PayFaild", "The payment has failed");
            // TransactionNumber ends with ":" and no space in English.
            translations.Add("TransactionNumber", "Transaction number:");
            translations.Add("PayError", "An error occurred during the payment process");
            translations.Add("PayErrorChains", "The transaction's transfer has encountered a problem, please contact the Retail chain.");
            translations.Add("PaymentInitializationError", "Payment initialization error");
            translations.Add("PaymentInitializationUnknownError", "Unknown error");
            // The value is a bare number, not a formatted date like the Hebrew entry. The same
            // DefaultDate key gives a different format depending on the language.
            translations.Add("DefaultDate", "29221");
            translations.Add("FirstName", "First name");
            translations.Add("LastName", "Last name");
            // MobilePhoneNumberHint and several labels below end with a trailing space in English.
            translations.Add("MobilePhoneNumberHint", "Mobile phone ");
            translations.Add("MobilePhoneAreaCodeHint", "Area code");
            translations.Add("EmailHint", "Email");
            translations.Add("UserIdHint", "Identity card ");
            translations.Add("ChooseGender", "Select gender");
            translations.Add("Gender", "Gender ");
            translations.Add("Phone", "Phone ");
            translations.Add("CellularPhone", "Mobile phone");
            translations.Add("Address", "Address ");
            translations.Add("HouseNumber", "House number");
            translations.Add("Apartment", "Apartment ");
            translations.Add("City", "City ");
            translations.Add("PostalCode", "Zip code");
            translations.Add("Email", "Email");
            // DateBirth has no colon in English.
            translations.Add("DateBirth", "Date of birth");
            translations.Add("Characteristic", "Characteristic 1");
            translations.Add("MyStore", "My branch");
            translations.Add("MailingPermit", "Mailing confirmation:");
            translations.Add("ConfirmationSms", "SMS confirmation:");
            translations.Add("ConfirmationEmail", "Email confirmation:");
            translations.Add("ConfirmationMail", "Mail confirmation:");
            // ConfirmationProximity contains a double space before "confirmation".
            translations.Add("ConfirmationProximity", "Proximity mailing  confirmation:");
            translations.Add("CellularClub", "Mobile loyalty plan");
            translations.Add("ParentCustomer", "Main customer");
            translations.Add("FreeText1", "Free text 1");
            translations.Add("FreeText2", "Free text 2");
            translations.Add("FreeText3", "Free text 3");
            translations.Add("DateAdded", "Additional date:");
            translations.Add("UpdatedInformationTime", "Details update date:");
            translations.Add("Characteristic2", "Characteristic 2");
            translations.Add("Characteristic3", "Characteristic 3");
            translations.Add("Characteristic4", "Characteristic 4");
            translations.Add("Characteristic5", "Characteristic 5");
            translations.Add("FillMissingDetails", "Fill in the missing details");
            translations.Add("WebPayTitle", "Payment execution");
            translations.Add("PaymentNoticeTitle", "Payment notification");
            translations.Add("VerificationRequestTitle", "Verification message");
            translations.Add("ApprovalSettingMessage", "Message receipt confirmation");
            translations.Add("ApprovalProximitySettingMessage", "Proximity message receipt confirmation");
            translations.Add("SureDeleteMessages", "Are you sure you want to delete the selected messages?");
            translations.Add("NoURLErrorMessage", "The requested page cannot be displayed");
            translations.Add("TitleRegulationApproval", "Choose a 4-character PIN code");
            translations.Add("DetailsApproval", "When using your loyalty plan entitlements, you will be requested to verify the purchase with this code.");
            translations.Add("textApproval", "I confirm that I have read the");
            translations.Add("textApprovalMessage", "I confirm the receipt of promotional mailings from the Point application");
            translations.Add("RegisterFinish", "Registration completion");
            // QuestionChoose has no dashes or padding in English.
            translations.Add("QuestionChoose", "Select a question");
            translations.Add("TitleQuestion", "Select a question whose answer is known only to you");
            translations.Add("DetailsQuestion", "This question will assist us later on to verify your identity and ensure that no one besides you will make use of your loyalty plan memberships.");
            // Select ends with a trailing space in English.
            translations.Add("Select", "Select ");
            translations.Add("SelectDate", "Select a date");
            translations.Add("ApprovalTerms", "Please confirm the regulations terms and conditions");
            translations.Add("CardAttached", "The card has been successfully attached");
            translations.Add("VerificationSuccess", "The verification has succeeded");
            translations.Add("VerificationFaild", "The verification has failed!");
            translations.Add("Cancel", "Cancel");
            translations.Add("Select language", "Select a language");
            // This is the English value for the alert title set in ConfigureLocalString.
            translations.Add("Data Loading Error", "Data loading error");
            // This is the English value for NavigationInProgressText and uses the ellipsis
            // character.
            translations.Add("Loading", "Loading…");
            translations.Add("GlobalError", "An error has occurred during the purchase process");
            translations.Add("Back", "Back");
            translations.Add("Send", "Send ");
            translations.Add("RestorePincodeTitle", "PIN code reset");
            translations.Add("NewPincodeTitle", "New PIN code");
            translations.Add("WrongVerificationAnswer", "An erroneous answer to the verification question!");
            // Close is the English done button text of the generic close prompt.
            translations.Add("Close", "Close");
            // The English value adds a question mark and says "application", while the key stays
            // the short sentence without one.
            translations.Add("Do you want to close the app", "Do you want to close the application?");
            translations.Add("EditCreditCards", "Edit");
            translations.Add("EndEditCreditCards", "Finish");
            translations.Add("DeleteCreditCardText", "Do you want to remove from the application the credit card bearing the number");
            translations.Add("DeleteCreditCard", "Remove credit card");
            translations.Add("DeleteCreditCardFailed", "The credit card cannot be removed at the moment, please try again later");
            translations.Add("Save", "Save");
            translations.Add("IdentityNumberTitle", "Identity card details update");
            // The English IdentityNumberText has no line break, unlike the Hebrew value.
            translations.Add("IdentityNumberText", "In order to link a credit card to the application, an identity number must be entered. We perform this action in order to protect your personal details.");
            translations.Add("IdentityNumberHint", "Identity number");
            translations.Add("IdentityNumberFailedMessage", "The update has failed");
            // PermitionsText ends with a trailing space in English.
            translations.Add("PermitionsText", "You have chosen to disable the fingerprint authentication, if you wish to enable it, please enter into the device´s settings and confirm the permission for fingerprint identification in the application. ");
            translations.Add("ShowSettings", "Settings ");
            translations.Add("UnknownUser", "Unknown user");
            translations.Add("WrongAnswer", "Erroneous answer");
            translations.Add("EnableProximityNotifications", "I confirm the receipt of location-based messages");
            translations.Add("ResetPincodeSucceededText", "PIN code reset has succeeded");
            translations.Add("ResetPincodeFailedText", "PIN code reset has failed");
            translations.Add("PincodeValidatingText", "Verifying data…");
            translations.Add("PincodeInvalidTitle", "Verification error");
            translations.Add("PincodeInvalidText", "An error has occurred during the verification vis-à-vis the server");
            translations.Add("PincodeServiceUnavailableText", "This operation cannot be performed temporarily, please try again");
            // About and Language end with a trailing space in English.
            translations.Add("About", "About ");
            translations.Add("General", "General");
            translations.Add("ContactUs", "Contact us");
            translations.Add("Version Date", "Version date");
            translations.Add("Version", "Version");
            translations.Add("Language", "Language ");

            translations.Add("InvalidCellularPhoneNumber", "Invalid cellular phone number");
            // EmailAddress has the same value in both tables.
            translations.Add("EmailAddress", "Email Address");
            // Same two-slot format as the Hebrew ValidRange, with a literal hyphen between start
            // and end.
            translations.Add("ValidRange", "Valid: {0}-{1}");
            translations.Add("NoDataReceived", "No data received.");
            translations.Add("PressForBalanceDetail", "Press for balance details.");
            translations.Add("ClubPointsText", "Loyalty plan points");
            translations.Add("SearchCouponByCodeOrDescription", "Search coupon by code or description.");
            translations.Add("FilterByClubName", "Filter by club name");
            translations.Add("OopsCantConnectToServer", "No server connection.");
            translations.Add("ContactPermissionNecessityExplanationMessage", "Selecting a friend become very simple after allowing contacts permission");
            translations.Add("ContactPermissionGrantedMessage", "Contact permission granted.");
            // The English denied text also uses "\r\n" between its three lines.
            translations.Add("ContactPermissionDeniedMessage", "Contact permission denied.\r\nYou can manualy type the phone number.\r\nUse the device settings for permissions change.");

            translations.Add("SelectApplicationConfigurationCode", "Application configuration code");
            translations.Add("SelectApplicationConfigurationOK", "OK");
            translations.Add("SelectApplicationConfigurationCancel", "Cancel");
            translations.Add("PointUrlSite", "Point site");

            translations.Add("SendDeviceLogFiles", "Send log files");

            translations.Add("BirthYear", "Birth year");
            translations.Add("InvalidUserGenderInput", "Please enter gender");
            translations.Add("InvalidUserBirthYearInput", "Please enter gender birth year");
            translations.Add("MandatoryRegistrationInputIsMissing", "Please enter the required data.");

            // The English registration format errors are short titles, not full sentences like the
            // Hebrew values.
            translations.Add("ValidRegistration", "Valid Registration");
            translations.Add("RegistrationCellularPhoneFormatError", "CellularPhone Format Error");
            translations.Add("RegistrationEmailFormatError", "Email Format Error");
            translations.Add("RegistrationFirstNameFormatError", "First Name Format Error");
            translations.Add("RegistrationLastNameFormatError", "Last Name Format Error");
            translations.Add("RegistrationUserAgreementError", "User Agreement Error");
            translations.Add("RegistrationBirthDateFormatError", "BirthDate Format Error");
            translations.Add("RegistrationGenderFormatError", "Gender Format Error");
            translations.Add("RegistrationCityFormatError", "City Format Error");
            translations.Add("RegistrationGeneralFormatError", "General Format Error");

            translations.Add("SaveChanges", "Save changes");
            translations.Add("AbortChanges", "Abort changes");
            translations.Add("RemoveMeFromPointApp", "Remove me from Point");
            // RemoveUserFromAppTitle is in English here, while the statement below stays in
            // Hebrew.
            translations.Add("RemoveUserFromAppTitle", "Remove point user");
            // The value is Hebrew text identical to He() apart from a trailing "\r\n".
            translations.Add("RemoveUserFromAppStatement",
"משתמש יקר,\r\nהנך עומד להסיר את פרטיך האישיים מאפליקציית Point.\r\nפעולה זו אינה מוחקת את פרטיך האישיים ממועדוני הלקוחות אליהם נרשמת באמצעות או שלא באמצעות אפליקציית Point והם מוצגים באמצעות אפליקציית Point.\r\nעל מנת למחוק את פרטיך מהמועדונים אליהם נרשמת, יש לפנות לשרות הלקוחות של כל מועדון.\r\n\r\nלאישור הפעולה יש להקליד את הקוד האישי.\r\n");
            // The English confirm and cancel labels for removal are "Confirm" and "Cancel".
            translations.Add("RemoveUserFromAppConfirm", "Confirm");
            translations.Add("RemoveUserFromAppCancel", "Cancel");
            translations.Add("RemovingUserAccountFromPointAppProgress", "Verifying…");
            translations.Add("RemoveUserAccountFromPointAppSucceeded", "User account successfully removed.");
            translations.Add("RemoveUserAccountFromPointAppFailed", "We Could not remove your account at this moment, Please try again later.");
            translations.Add("GiftCardsWithMoneyBalanceExists", "One or more giftcard with money balance Exists.");
            translations.Add("CanNotGetUserGiftCardDataFromServer", "Can't get user giftcards data from server!");
            translations.Add("FacebookLogInTitle", "Facebook login");
            // The social login texts are in English here, one key per provider and outcome, as in
            // He().
            translations.Add("FacebookLogInCanceledMessage", "Can't currently login by facebook, operation canceld.");
            translations.Add("FacebookLogInErrorMessage", "Can't currently login by facebook, Please check your network connection or try again later.");
            translations.Add("GoogleLogInTitle", "Google login");
            translations.Add("GoogleLogInErrorMessage", "Can't currently login by google, Please check your network connection or try again later.");
            translations.Add("GoogleLogInFailedMessage", "Google login failed.");
            // Same Hebrew values as in He(). The branded close prompt does not change with the
            // language.
            translations.Add("CyleViaCloseAppAlertMessage", "כבר יוצאים?");
            translations.Add("CyleViaCloseAppAlertDoneButtonText", "ניפגש בהמשך");
            translations.Add("CyleViaCloseAppAlertCancelButtonText", "חזרה לתפריט");

            // The English address parts use the same three keys as in He().
            translations.Add("JalnerioAddressTitle", "Address");
            translations.Add("JalnerioAddressStreet", "Example Street 1");
            translations.Add("JalnerioAddressCity", "Example City");
            // Adds the empty-string key once, the same as in He().
            translations.Add("", "");



            // Left-to-right direction goes with the English table.
            return new Language { LanguageEnum = ApplicationLanguagesEnum.En, DirectionEnum = LanguageDirectionEnum.Ltr, translateDictionary = translations };
        }

        /// <summary>
        /// Adds two HTML fragments used as mailing footers. Each has one {0} slot, so the text is
        /// meant to be filled with string formatting, and any literal brace added to the markup
        /// would need to be doubled. Inside the verbatim string, "" stands for one double quote.
        /// </summary>
        private static void AddRemoveFromMailingListOptionMessage_He(Dictionary<string, string> dictionary)
        {
            // {0} is wrapped in a plain span here. The English version wraps it in <strong>, so
            // the two languages render the inserted text with different weight.
            var RemoveFromMailingListOptionMessage = @"<p style=""text-align: center;"">&nbsp;&nbsp;&nbsp;</p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">הודעה זו נשלחה אליך משרת קרוסייל בדיוור ישיר</span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">{0}</span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">להסרה מרשימת הדיוור, יש להכנס להגדרות המשתמש מהתפריט הנגלל בפינה הימנית עליונה של המסך<br>ולבטל את האישור המתאים לקבלת הודעות / הודעות קרבה</span></p>";
            // Here {0} is bold, while the English license-number fragment shows it unbolded.
            var MailingListLicenseNumber = @"<p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">מספר מאגר מידע</span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;""><strong>{0}</strong></span></p>";
            // The key names the mailing removal option, and the value is the HTML template with
            // one {0} slot.
            dictionary.Add("RemoveFromMailingListOptionMessage", RemoveFromMailingListOptionMessage);
            // The license number footer is added under its own key, with one {0} slot.
            dictionary.Add("MailingListLicenseNumber", MailingListLicenseNumber);
        }

        /// <summary>
        /// English counterpart of the footer fragments, with the same two keys and one {0} slot in
        /// each.
        /// </summary>
        private static void AddRemoveFromMailingListOptionMessage_En(Dictionary<string, string> dictionary)
        {
            // This is a verbatim string, so the backslash between "messages" and "proximity" stays
            // a literal backslash in the HTML.
            var RemoveFromMailingListOptionMessage = @"<p style=""text-align: center;"">&nbsp;&nbsp;&nbsp;</p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">This message was sent to you from BrideRia server</span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;""><strong>{0}</strong></span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">For being removed from the mailing list, please enter the user settings option from the application rolling menu on the screen top left<br>and cancell the appropriate receiving messages \ proximity messages confirmation.</span></p>";
            // The English license fragment keeps {0} unbolded.
            var MailingListLicenseNumber = @"<p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">Mailing list number</span></p><p style=""text-align: center;""><span style=""color: #003300;font-size:9px;"">{0}</span></p>";
            // The same two keys are used as in the Hebrew helper, so a caller can look up either
            // footer in either table.
            dictionary.Add("RemoveFromMailingListOptionMessage", RemoveFromMailingListOptionMessage);
            dictionary.Add("MailingListLicenseNumber", MailingListLicenseNumber);
        }

        /// <summary>
        /// Maps processor status codes to Hebrew text. Keys are "SHVA_" plus the code padded to
        /// three digits; for example, status 6 is looked up as "SHVA_006". Codes that are not
        /// listed, such as 018 or 048 to 050, have no entry.
        /// </summary>
        private static void AddShvaStatusTranslations_He(Dictionary<string, string> dictionary)
        {
            // SHVA_000 has a success text, so a status lookup returns a message for approved
            // transactions as well, not only for errors.
            dictionary.Add("SHVA_000", "עסקה תקינה");
            dictionary.Add("SHVA_001", "חסום");
            dictionary.Add("SHVA_002", "גנוב");
            dictionary.Add("SHVA_003", "התקשר לחברת האשראי");
            dictionary.Add("SHVA_004", "סירוב");
            dictionary.Add("SHVA_005", "מזויף");
            // The Hebrew value puts the Latin abbreviation first, and the text is stored as
            // written.
            dictionary.Add("SHVA_006", "CVV שגיאה ב תז או");
            dictionary.Add("SHVA_007", "ECI או UCAF/CAVV שגיאה ב");
            dictionary.Add("SHVA_008", "תקלה בבניית מפתח גישה לקובץ חסומים");
            dictionary.Add("SHVA_009", "לא הצליח להתקשר, התקשר לחברת האשראי");
            dictionary.Add("SHVA_010", "התוכנית הופסקה");
            dictionary.Add("SHVA_011", "אין לסולק הרשאה לבצע עסקאות מטח");
            dictionary.Add("SHVA_012", "אין אישור למותג במטבע איזו");
            dictionary.Add("SHVA_013", "אין אישור למסוף לבצע טעינת/פריקת מטח בכרטיס זה");
            // SHVA_014 is the last code in the first run that both tables share.
            dictionary.Add("SHVA_014", "כרטיס לא נתמך");
            // Codes 015, 016 and 017 exist only in the Hebrew table. An English lookup for them
            // finds nothing.
            dictionary.Add("SHVA_015", "אין התאמה בין המספר שהוקלד לפס המגנטי");
            dictionary.Add("SHVA_016", "נתונים נוספים אינם או ישנם בניגוד להגדרות המסוף");
            dictionary.Add("SHVA_017", "לא הוקלדו 4 ספרות האחרונות");
            dictionary.Add("SHVA_019", "רשומה בקובץ INT_IN קצרה מ- 16 תווים");
            dictionary.Add("SHVA_020", "קובץ קלט (IN_INT) לא קיים");
            dictionary.Add("SHVA_021", "קובץ חסומים (NEG) לא קיים");
            dictionary.Add("SHVA_022", "אחד מקבצי פרמטרים או ווקטורים לא קיים");
            dictionary.Add("SHVA_023", "קובץ תאריכים (DATA) לא קיים");
            dictionary.Add("SHVA_024", "קובץ אתחול (START) לא קיים");
            // The Hebrew texts for 025 and 026 are identical.
            dictionary.Add("SHVA_025", "מסוף חסום בצע תקשורת");
            // Codes 025 and 026 share the same Hebrew text, while the English texts differ.
            dictionary.Add("SHVA_026", "מסוף חסום בצע תקשורת");
            dictionary.Add("SHVA_027", "כאשר לא הוכנס פס מגנטי כולו הגדר עסקה כעסקה טלפונית או כעסקת חתימה בלבד");
            dictionary.Add("SHVA_028", "מספר מסוף מרכזי לא הוכנס למסוף המוגדר לעבודה כרב ספק");
            dictionary.Add("SHVA_029", "מספר מוטב לא הוכנס למסוף המוגדר לעבודה כרב מוטב");
            dictionary.Add("SHVA_030", "מסוף שאינו מעודכן כרב ספק/רב מוטב והוקלד מס' ספק/מס' מוטב");
            dictionary.Add("SHVA_031", "מסוף מעודכן כרב ספק והוקלד גם מס' מוטב");
            dictionary.Add("SHVA_032", "תנועות ישנות בצע שידור או בקשה לאישור עבור כל עסקה");
            dictionary.Add("SHVA_033", "כרטיס לא תקין");
            dictionary.Add("SHVA_034", "כרטיס לא רשאי לבצע במסוף זה או אין אישור לעסקה כזאת");
            dictionary.Add("SHVA_035", "כרטיס לא רשאי לבצע עסקה עם סוג אשראי זה");
            dictionary.Add("SHVA_036", "פג תוקף");
            dictionary.Add("SHVA_037", "שגיאה בתשלומים");
            dictionary.Add("SHVA_038", "לא ניתן לבצע עסקה מעל תקרה לכרטיס לאשראי חיוב מיידי");
            dictionary.Add("SHVA_039", "סיפרת בקורת לא תקינה");
            dictionary.Add("SHVA_040", "מסוף שמוגדר כרב מוטב הוקלד מס' ספק");
            dictionary.Add("SHVA_041", "מעל תקרה, אך קובץ הקלט מכיל הוראה לא לבצע שאילתא");
            dictionary.Add("SHVA_042", "חסום בספק, אך קובץ הקלט מכיל הוראה לא לבצע שאילתא");
            dictionary.Add("SHVA_043", "אקראית, אך קובץ הקלט מכיל הוראה לא לבצע שאילתא");
            dictionary.Add("SHVA_044", "מסוף לא רשאי לבקש אישור ללא עסקה");
            dictionary.Add("SHVA_045", "מסוף לא רשאי לבקש אישור ביוזמתו");
            dictionary.Add("SHVA_046", "יש לבקש אישור, אך קובץ הקלט מכיל הוראה לא לבצע שאילתא");
            dictionary.Add("SHVA_047", "יש לבקש אישור אך קובץ הקלט מכיל הוראה לא לבצע שאילתא");
            dictionary.Add("SHVA_051", "מספר רכב לא תקין");
            dictionary.Add("SHVA_052", "מד מרחק לא הוקלד");
            dictionary.Add("SHVA_053", "מסוף לא מוגדר כתחנת דלק. הועבר כרטיס דלק או קוד עסקה לא מתאים");
            // Codes jump from 053 to 057, so 054 to 056 have no key in either table.
            dictionary.Add("SHVA_057", "לא הוקלד מספר תעודת זהות");
            dictionary.Add("SHVA_058", "לא הוקלד CVV2");
            dictionary.Add("SHVA_059", "CVV2 לא הוקלד ת.ז או");
            dictionary.Add("SHVA_060", "ABS לא נמצא");
            dictionary.Add("SHVA_061", "מספר כרטיס לא נמצא או נמצא פעמיים");
            dictionary.Add("SHVA_062", "סוג עסקה לא תקין");
            dictionary.Add("SHVA_063", "קוד עסקה לא תקין");
            dictionary.Add("SHVA_064", "סוג אשראי לא תקין");
            dictionary.Add("SHVA_065", "מטבע לא תקין");
            dictionary.Add("SHVA_066", "קיים תשלום ראשון או תשלום קבוע לסוג אשראי שונה מתשלומים");
            dictionary.Add("SHVA_067", "קיים מספר תשלומים לסוג אשראי שאינו דורש זה");
            dictionary.Add("SHVA_068", "לא ניתן להצמיד לדולר או למדד לסוג אשראי שונה מתשלומים");
            dictionary.Add("SHVA_069", "אורך הפס המגנטי קצר מידי");
            dictionary.Add("SHVA_070", "לא מוגדר מכשיר להקשת מספר סודי");
            dictionary.Add("SHVA_071", "חובה להקליד מספר סודי");
            dictionary.Add("SHVA_072", "קכח לא זמין – העבר בקורא מגנטי");
            dictionary.Add("SHVA_073", "הכרטיס נושא שבב ויש להעבירו דרך הקכח");
            dictionary.Add("SHVA_074", "דחייה – כרטיס נעול");
            dictionary.Add("SHVA_075", "דחייה – פעולה עם קכח לא הסתיימה בזמן הראוי");
            dictionary.Add("SHVA_076", "דחייה – נתונים אשר התקבלו מקכח אינם מוגדרים במערכת");
            dictionary.Add("SHVA_077", "הוקש מספר סודי שגוי");
            // Code 078 has no key, and this value begins with a period.
            dictionary.Add("SHVA_079", ". מטבע לא קיים בווקטור 55");
            dictionary.Add("SHVA_080", "הוכנס קוד מועדון לסוג אשראי לא מתאים");
            // Codes 081 to 089 have no key.
            dictionary.Add("SHVA_090", "עסקת ביטול אסורה בכרטיס. יש לבצע עסקת טעינה");
            dictionary.Add("SHVA_091", "עסקת ביטול אסורה בכרטיס. יש לבצע עסקת פריקה.");
            dictionary.Add("SHVA_092", "עסקת ביטול אסורה בכרטיס. יש לבצע עסקת זיכוי.");
            dictionary.Add("SHVA_099", "לא מצליח לקרוא/ לכתוב/ לפתוח קובץ תנועות");
            // Code 100 follows 099 directly.
            dictionary.Add("SHVA_100", "אין מכשור להקלדת מספר סודי");
            dictionary.Add("SHVA_101", "אין אישור מחברת אשראי לעבודה");
            // Codes 102 to 105 have no key.
            dictionary.Add("SHVA_106", "למסוף אין אישור לביצוע שאילתא לאשראי חיוב מיידי");
            dictionary.Add("SHVA_107", "סכום העסקה גדול מידי – חלק למספר העסקאות");
            dictionary.Add("SHVA_108", "למסוף אין אישור לבצע עסקאות מאולצות");
            // The number 587 is literal text inside the message and not part of the key.
            dictionary.Add("SHVA_109", "למסוף אין אישור לכרטיס עם קוד השרות 587");
            dictionary.Add("SHVA_110", "למסוף אין אישור לכרטיס חיוב מיידי");
            dictionary.Add("SHVA_111", "למסוף אין אישור לעסקה בתשלומים");
            dictionary.Add("SHVA_112", "למסוף אין אישור לעסקה טלפון/ חתימה בלבד בתשלומים");
            dictionary.Add("SHVA_113", "למסוף אין אישור לעסקה טלפונית");
            dictionary.Add("SHVA_114", "למסוף אין אישור לעסקה חתימה בלבד");
            dictionary.Add("SHVA_115", "למסוף אין אישור לעסקה בדולרים");
            dictionary.Add("SHVA_116", "למסוף אין אישור לעסקת מועדון");
            dictionary.Add("SHVA_117", "למסוף אין אישור לעסקת כוכבים/נקודות/מיילים");
            dictionary.Add("SHVA_118", "למסוף אין אישור לאשראי ישראקרדיט");
            dictionary.Add("SHVA_119", "למסוף אין אישור לאשראי אמקס קרדיט");
            dictionary.Add("SHVA_120", "למסוף אין אישור להצמדה לדולר");
            dictionary.Add("SHVA_121", "למסוף אין אישור להצמדה למדד");
            dictionary.Add("SHVA_122", "למסוף אין אישור להצמדה למדד לכרטיסי חול");
            dictionary.Add("SHVA_123", "למסוף אין אישור לעסקת כוכבים/נקודות/מיילים לסוג אשראי זה");
            dictionary.Add("SHVA_124", "למסוף אין אישור לאשראי קרדיט בתשלומים לכרטיסי ישראכרט");
            dictionary.Add("SHVA_125", "למסוף איו אישור לאשראי קרדיט בתשלומים לכרטיסי אמקס");
            dictionary.Add("SHVA_126", "למסוף אין אישור לקוד מועדון זה");
            dictionary.Add("SHVA_127", "למסוף אין אישור לעסקת חיוב מיידי פרט לכרטיסי חיוב מיידי");
            dictionary.Add("SHVA_128", "למסוף אין אישור לקבל כרטיסי ויזה אשר מתחילים ב - 3");
            dictionary.Add("SHVA_129", "למסוף אין אישור לבצע עסקת זכות מעל תקרה");
            dictionary.Add("SHVA_130", "כרטיס לא רשאי לבצע עסקת מועדון");
            dictionary.Add("SHVA_131", "כרטיס לא רשאי לבצע עסקת כוכבים/נקודות/מיילים");
            dictionary.Add("SHVA_132", "כרטיס לא רשאי לבצע עסקאות בדולרים");
            dictionary.Add("SHVA_133", "כרטיס לא תקף על פי רשימת כרטיסים תקפים של ישראכרט");
            dictionary.Add("SHVA_134", "כרטיס לא תקין עפי הגדרת של ישראכרט");
            dictionary.Add("SHVA_135", "כרטיס לא רשאי לבצע עסקאות דולריות עפי הגדרת ישראכרט");
            dictionary.Add("SHVA_136", "הכרטיס לא רשאי לבצע עסקאות עפי הגדרת של ויזה");
            dictionary.Add("SHVA_137", "קידומת הכרטיס (7 ספרות) לא תקפה עפי הגדרת של דיינרס");
            dictionary.Add("SHVA_138", "כרטיס לא רשאי לבצע עסקאות בתשלומים על פי רשימת כרטיסים תקפים של ישראכרט");
            dictionary.Add("SHVA_139", "מספר תשלומים גדול מידי על פי רשימת כרטיסים תקפים של ישראכרט");
            dictionary.Add("SHVA_140", "כרטיסי ויזה ודיינרס לא רשאים לבצע עסקאות מועדון בתשלומים");
            dictionary.Add("SHVA_141", "סידרת כרטיסים לא תקפה על פי הגדרת של ישראכרט");
            dictionary.Add("SHVA_142", "קוד שרות לא תקף על פי הגדרת המערכת של ישראכרט");
            dictionary.Add("SHVA_143", "קידומת הכרטיס (2 ספרות) לא תקפה על פי הגדרת של ישראכרט");
            dictionary.Add("SHVA_144", "קוד שרות לא תקף על פי הגדרת של ויזה");
            // SHVA_144 and SHVA_145 hold the same Hebrew text, while their English texts differ.
            dictionary.Add("SHVA_145", "קוד שרות לא תקף על פי הגדרת של ויזה");
            dictionary.Add("SHVA_146", "לכרטיס חיוב מיידי אסור לבצע עסקת זכות");
            dictionary.Add("SHVA_147", "כרטיס לא רשאי לבצע עסקאות בתשלומים על פי הגדרת של לאומיקארד");
            dictionary.Add("SHVA_148", "כרטיס לא רשאי לבצע עסקאות טלפוניות וחתימה בלבד על פי הגדרת של לאומיקארד");
            dictionary.Add("SHVA_149", "כרטיס אינו רשאי לבצע עסקאות טלפוניות על פי הגדרת של לאומיקארד");
            dictionary.Add("SHVA_150", "אשראי לא מאושר לכרטיסי חיוב מיידי");
            dictionary.Add("SHVA_151", "אשראי לא מאושר לכרטיסי חול");
            dictionary.Add("SHVA_152", "קוד מועדון לא תקין");
            dictionary.Add("SHVA_153", "כרטיס לא רשאי לבצע עסקאות אשראי עדיף או +30 על פי הגדרת של דיינרס");
            dictionary.Add("SHVA_154", "כרטיס לא רשאי לבצע עסקאות חיוב מיידי על פי הגדרת דיינרס");
            dictionary.Add("SHVA_155", "סכום המינמלי לתשלום בעסקת קרדיט קטן מידי");
            dictionary.Add("SHVA_156", "מספר תשלומים לעסקת קרדיט לא תקין");
            // Codes 157 to 162 share the same zero-ceiling opening and differ only in the
            // transaction type named at the end.
            dictionary.Add("SHVA_157", "תקרה 0 לסוג כרטיס זה בעסקה עם אשראי רגיל או קרדיט");
            dictionary.Add("SHVA_158", "תקרה 0 לסוג כרטיס זה בעסקה עם אשראי חיוב מיידי");
            dictionary.Add("SHVA_159", "תקרה 0 לסוג כרטיס זה בעסקת חיוב מיידי בדולרים");
            dictionary.Add("SHVA_160", "תקרה 0 לסוג כרטיס זה בעסקה טלפונית");
            dictionary.Add("SHVA_161", "תקרה 0 לסוג כרטיס זה בעסקת זכות");
            dictionary.Add("SHVA_162", "תקרה 0 לסוג כרטיס זה בעסקת תשלומים");
            dictionary.Add("SHVA_163", "כרטיס אמריקן אקספרס אשר הונפק בחול לא רשאי לבצע עסקאות בתשלומים");
            dictionary.Add("SHVA_164", "כרטיס זה רשאי לבצע עסקאות רק באשראי רגיל");
            dictionary.Add("SHVA_165", "סכום בכוכבים,נקודות,מיילים גדול מסכום העסקה");
            dictionary.Add("SHVA_166", "כרטיס מועדון לא בתחום של המסוף");
            dictionary.Add("SHVA_167", "לא ניתן לבצע עסקת כוכבים,נקודות,מיילים בדולרים");
            dictionary.Add("SHVA_168", "למסוף אין אישור לעסקה דולרית עם סוג אשראי זה");
            dictionary.Add("SHVA_169", "לא ניתן לבצע עסקת זכות עם אשראי שונה מהרגיל");
            dictionary.Add("SHVA_170", "סכום הנחה בכוכבים/נקודות,מיילים גדול מהמותר");
            dictionary.Add("SHVA_171", "לא ניתן לבצע עסקה מאולצת לכרטיס,אשראי חיוב מיידי");
            dictionary.Add("SHVA_172", "לא ניתן לבטל עסקה קודמת (עסקת זכות או מספר כרטיס אינו זהה)");
            // SHVA_173 and SHVA_308 both describe duplicate transactions; 308 adds "with the same
            // amount".
            dictionary.Add("SHVA_173", "עסקה כפולה");
            dictionary.Add("SHVA_174", "למסוף אין אישור להצמדה למדד לאשראי זה");
            dictionary.Add("SHVA_175", "למסוף אין אישור להצמדה לדולר לאשראי זה");
            dictionary.Add("SHVA_176", "כרטיס אינו תקף על פי הגדרת של ישראכרט");
            dictionary.Add("SHVA_177", "קוד שרות עצמי בתחנת דלק שגוי");
            dictionary.Add("SHVA_178", "אסור לבצע עסקת זכות בכוכבים נקודות מיילים");
            dictionary.Add("SHVA_179", "אסור לבצע עסקת זכות בדולר בכרטיס תייר");
            dictionary.Add("SHVA_180", "בכרטיס מועדון לא ניתן לבצע עסקה טלפונית");
            // Codes 181 to 199 have no key.
            dictionary.Add("SHVA_200", "שגיאה יישומית או מסוף לא פתוח");
            dictionary.Add("SHVA_201", "תקלה בקבלת נתונים מוצפנים.");
            dictionary.Add("SHVA_205", "סכום העסקה חסר או אפס.");
            // The codes now jump from 205 to 306.
            dictionary.Add("SHVA_306", "אין תקשורת לפלא-קארד");
            // Code 307 has no key.
            dictionary.Add("SHVA_308", "עסקה כפולה עם אותו סכום");
            // From here on, many values begin with a space. It is part of the stored text and is
            // shown as is.
            dictionary.Add("SHVA_404", " מספר מסוף לא קיים.");
            dictionary.Add("SHVA_500", " מסוף מבצע שידור ו/או מעדכן נתונים. אנא נסה שנית מאוחר יותר.");
            dictionary.Add("SHVA_501", " שם משתמש ו/או סיסמה לא נכונים. אנא פנה למחלקת תמיכה.");
            // SHVA_522 is listed between 501 and 503. Insertion order has no effect on Dictionary
            // lookup, so the position does not matter.
            dictionary.Add("SHVA_522", " פג תוקף סיסמת משתמש. אנא פנה למחלקת תמיכה.");
            // SHVA_503 follows 522, out of numeric order, with no effect on lookup.
            dictionary.Add("SHVA_503", " משתמש נעול. אנא פנה למחלקת תמיכה.");
            dictionary.Add("SHVA_505", " מסוף חסום. אנא פנה להנהלת חשבונות.");
            dictionary.Add("SHVA_506", " מספר טוקן לא תקין.");
            dictionary.Add("SHVA_507", " משתמש לא רשאי לבצע פעולות במסוף זה.");
            dictionary.Add("SHVA_508", " מבנה תוקף לא תקין. יש להשתמש במבנה MMYY בלבד.");
            dictionary.Add("SHVA_509", " גישה לאימות תעודת אבטחה חסומה. אנא פנה למחלקת התמיכה.");
            dictionary.Add("SHVA_510", " לא קיים נתונים.");
            dictionary.Add("SHVA_597", " שגיאה כללית. אנא פנה למחלקת התמיכה.");
            dictionary.Add("SHVA_598", " ערכים נחוצים חסרים/שגויים.");
            dictionary.Add("SHVA_599", " שגיאה כללית. חזור שוב על הפעולה.");
            // SHVA_999 is the last key. Lookup is by exact string, so a status written with
            // different padding finds nothing.
            dictionary.Add("SHVA_999", " ערכים נחוצים חסרים לעסקת תשלומים.");
        }

        /// <summary>
        /// The English status table. Its key set is not identical to the Hebrew one, because 015 to
        /// 017 are absent.
        /// </summary>
        private static void AddShvaStatusTranslations_En(Dictionary<string, string> dictionary)
        {
            // The English table uses the same SHVA_ key pattern, and each value is plain
            // left-to-right text.
            dictionary.Add("SHVA_000", "Transaction was Approved");
            dictionary.Add("SHVA_001", "Blocked - retain card");
            dictionary.Add("SHVA_002", "Stolen - retain card");
            dictionary.Add("SHVA_003", "Contact credit card company");
            dictionary.Add("SHVA_004", "Transaction refused");
            dictionary.Add("SHVA_005", "Forged - retain card");
            // The English SHVA_006 lists the two fields in plain order.
            dictionary.Add("SHVA_006", "Invalid ID or CVV");
            dictionary.Add("SHVA_007", "Must contact credit card company");
            dictionary.Add("SHVA_008", "Error building access key to blocked file");
            dictionary.Add("SHVA_009", "Did not succeed to communicate");
            dictionary.Add("SHVA_010", "Program interrupted by operator");
            dictionary.Add("SHVA_011", "No foreign currency permission");
            dictionary.Add("SHVA_012", "No ISO currency allowed");
            dictionary.Add("SHVA_013", "No foreign currency charge or discharge permissions for this Terminal.");
            dictionary.Add("SHVA_014", "Unsupported card.");
            dictionary.Add("SHVA_019", "Input file has less than 16 characters");
            dictionary.Add("SHVA_020", "Input file missing");
            dictionary.Add("SHVA_021", "Blocked file (NEG) missing or outdated");
            dictionary.Add("SHVA_022", "One of the parameter files is missing");
            dictionary.Add("SHVA_023", "DATA file missing");
            dictionary.Add("SHVA_024", "START file missing");
            dictionary.Add("SHVA_025", "Too many days passed since blocked file updated");
            dictionary.Add("SHVA_026", "Generation gap in blocked file too large");
            // The English SHVA_027 is worded differently from the Hebrew but sits under the same
            // key.
            dictionary.Add("SHVA_027", "Partial reading of magnetic strip. This must be telephone or signature only transaction");
            dictionary.Add("SHVA_028", "No central terminal number for merchant collecting on behalf of others");
            dictionary.Add("SHVA_029", "No payee number for merchant collecting on behalf of others");
            dictionary.Add("SHVA_030", "Central terminal number or payee number for merchant collecting on behalf of others");
            dictionary.Add("SHVA_031", "Payee number for merchant collecting on behalf of others");
            dictionary.Add("SHVA_032", "Old transactions file");
            dictionary.Add("SHVA_033", "Bad credit card");
            dictionary.Add("SHVA_034", "This card not authorised for this terminal, or no authorisation this type of transaction");
            dictionary.Add("SHVA_035", "The type of credit not allowed for this card");
            dictionary.Add("SHVA_036", "Card expired");
            dictionary.Add("SHVA_037", "Error in payment formula");
            dictionary.Add("SHVA_038", "Immediate debit disallowed, it is above credit ceiling for this card");
            dictionary.Add("SHVA_039", "Bad check digit");
            dictionary.Add("SHVA_040", "Supplier number for merchant collecting on behalf of others");
            dictionary.Add("SHVA_041", "Above credit ceiling for authorisation request J1, J2 or J3");
            dictionary.Add("SHVA_042", "Card blocked for supplier for authorisation request J1, J2 or J3");
            dictionary.Add("SHVA_043", "Random call for authorisation request J1");
            dictionary.Add("SHVA_044", "Terminal may not request authorisation without transaction (J5)");
            dictionary.Add("SHVA_045", "Terminal may not force an authorisation (J6)");
            dictionary.Add("SHVA_046", "Termianl has to request authorisation for J1, J2 or J3");
            dictionary.Add("SHVA_047", "PIN TranslationID essential for J1, J2 or J3");
            dictionary.Add("SHVA_051", "Bad vehicle number");
            dictionary.Add("SHVA_052", "Odometer not keyed in");
            dictionary.Add("SHVA_053", "Terminal does not belong to petrol station");
            dictionary.Add("SHVA_057", "Please type ID Number");
            dictionary.Add("SHVA_058", "Please type CVV2");
            dictionary.Add("SHVA_059", "CVV2 Please type CVV2 or ID Number");
            dictionary.Add("SHVA_060", "The string 'ABS' missing from data in memory");
            dictionary.Add("SHVA_061", "Card number not found, or found twice");
            dictionary.Add("SHVA_062", "Transaction request type invalid");
            dictionary.Add("SHVA_063", "Transaction type invalid");
            dictionary.Add("SHVA_064", "Credit type invalid");
            dictionary.Add("SHVA_065", "Currency invalid");
            dictionary.Add("SHVA_066", "Installment payments stated for credit type without installments");
            dictionary.Add("SHVA_067", "Number of installments stated for credit type without installments");
            dictionary.Add("SHVA_068", "Dollar or index linking not allowed without installments");
            dictionary.Add("SHVA_069", "Magnetic strip too short");
            dictionary.Add("SHVA_070", "Password Instrument was not defined");
            dictionary.Add("SHVA_071", "Payee faulty");
            dictionary.Add("SHVA_072", "PIN number not given");
            dictionary.Add("SHVA_073", "PIN number faulty");
            dictionary.Add("SHVA_074", "PIN number faulty - last chance");
            dictionary.Add("SHVA_075", "Rejection - action was timed out");
            dictionary.Add("SHVA_076", "Rejection - data received was not defined");
            dictionary.Add("SHVA_077", "Wrong Password");
            dictionary.Add("SHVA_079", "Currency is not exists in vector 55.");
            dictionary.Add("SHVA_080", "Membership club given for inappropriate credit type");
            dictionary.Add("SHVA_090", "Cancel transaction is not allowed for this card, please implement charge transaction instead.");
            dictionary.Add("SHVA_091", "Cancel transaction is not allowed for this card, please implement discharge transaction instead.");
            dictionary.Add("SHVA_092", "Cancel transaction is not allowed for this card, please implement financial credit transaction instead.");
            dictionary.Add("SHVA_099", "Access to TRAN file failed");
            dictionary.Add("SHVA_100", "No equipment to input PIN number");
            dictionary.Add("SHVA_101", "Credit card company disallows terminal operation");
            dictionary.Add("SHVA_106", "Terminal not allowed to query immediate debit transaction");
            dictionary.Add("SHVA_107", "Sum of transaction too large");
            dictionary.Add("SHVA_108", "Terminal not allowed to force authorisation");
            dictionary.Add("SHVA_109", "Terminal not allowed to accept card with service TranslationID 587");
            dictionary.Add("SHVA_110", "Terminal not allowed to accept card with immediate debit");
            dictionary.Add("SHVA_111", "Terminal not allowed to accept transaction with payments");
            dictionary.Add("SHVA_112", "Terminal not allowed to accept telephone or signature only transaction");
            dictionary.Add("SHVA_113", "Terminal not allowed to accept telephone");
            dictionary.Add("SHVA_114", "Terminal not allowed to accept signature only transaction");
            dictionary.Add("SHVA_115", "Terminal not allowed to accept dollar transaction");
            dictionary.Add("SHVA_116", "Terminal not allowed to accept membership club transaction");
            dictionary.Add("SHVA_117", "Terminal not allowed to accept bonus points transaction");
            dictionary.Add("SHVA_118", "Terminal not allowed to accept Isracredit transaction");
            dictionary.Add("SHVA_119", "Terminal not allowed to accept Amexcredit transaction");
            dictionary.Add("SHVA_120", "Terminal not allowed to accept dollar linked transaction");
            dictionary.Add("SHVA_121", "Terminal not allowed to accept index linked transaction");
            dictionary.Add("SHVA_122", "Terminal not allowed to accept index linked transaction for foreign cards");
            dictionary.Add("SHVA_123", "Terminal not allowed to accept bonus points transaction for this type of credit");
            dictionary.Add("SHVA_124", "Terminal not allowed to accept Isra/36 transaction");
            dictionary.Add("SHVA_125", "Terminal not allowed to accept Imex/36 transaction");
            dictionary.Add("SHVA_126", "Terminal not allowed to accept this membership club TranslationID");
            dictionary.Add("SHVA_127", "Terminal not allowed to execute immedaite debit transaction, except for immediate debit cards");
            dictionary.Add("SHVA_128", "Terminal not allowed to accept Visa cards starting with 3");
            dictionary.Add("SHVA_129", "Terminal not allowed to execute credit transaction above ceiling");
            dictionary.Add("SHVA_130", "Card not allowed to execute membership club transaction");
            dictionary.Add("SHVA_131", "Card not allowed to execute bonus points transaction");
            dictionary.Add("SHVA_132", "Card not allowed to execute dollar transaction (regular or telelphone)");
            dictionary.Add("SHVA_133", "Card not valid according to Isracard list");
            dictionary.Add("SHVA_134", "Card not valid according to terminal parameters - wrong number of digit");
            dictionary.Add("SHVA_135", "Card not allowed to execute dollar transaction according to terminal parameters (Isracard)");
            dictionary.Add("SHVA_136", "Card in group not allowed to transactions according to terminal parameters (Visa)");
            dictionary.Add("SHVA_137", "First 7 digits of card not valid according to terminal parameters (Diners)");
            dictionary.Add("SHVA_138", "Card not allowed to execute payments according to Isracard list");
            dictionary.Add("SHVA_139", "Too many payments according to Isracard list");
            dictionary.Add("SHVA_140", "Visa and Diners not allowed to execute membership transaction with payments");
            dictionary.Add("SHVA_141", "Series of cards not valid according to terminal parameters");
            dictionary.Add("SHVA_142", "Service TranslationID not valid according to terminal parameters (Isracard)");
            dictionary.Add("SHVA_143", "First two digits not valid according to terminal parameters (Isracard)");
            dictionary.Add("SHVA_144", "Service TranslationID not valid according to terminal parameters (Visa)");
            dictionary.Add("SHVA_145", "Service TranslationID not valid according to terminal parameters (Visa parameter vector 12)");
            dictionary.Add("SHVA_146", "Immediate debit card not allowed to execute credit transaction");
            dictionary.Add("SHVA_147", "Card not allowed to execute payments according to Alpha vector");
            dictionary.Add("SHVA_148", "Card not allowed to execute telephone or signature only transaction (Alpha parameter vector 31)");
            dictionary.Add("SHVA_149", "Card not allowed to execute telephone (Alpha parameter vector 31)");
            dictionary.Add("SHVA_150", "Credit not allowed for immediate debit card");
            dictionary.Add("SHVA_151", "Credit not allowed for foreign card");
            dictionary.Add("SHVA_152", "Membership club TranslationID not valid");
            dictionary.Add("SHVA_153", "Card not allowed to execute flexible payments (Diners parameter vector 12)");
            dictionary.Add("SHVA_154", "Card not allowed to execute immediate debit (Diners parameter vector 21)");
            dictionary.Add("SHVA_155", "Sum of transaction too small for deferred payments");
            dictionary.Add("SHVA_156", "Number of payments too small for deferred payment transaction");
            dictionary.Add("SHVA_157", "This type of card has zero ceiling for deferred payments, 'credit' or regular payments");
            dictionary.Add("SHVA_158", "This type of card has zero ceiling for immediate payment");
            dictionary.Add("SHVA_159", "This type of card has zero ceiling for immediate payment in dollars");
            dictionary.Add("SHVA_160", "This type of card has zero ceiling for telephone transactions");
            dictionary.Add("SHVA_161", "This type of card has zero ceiling for credit transactions");
            dictionary.Add("SHVA_162", "This type of card has zero ceiling for deferred payments");
            dictionary.Add("SHVA_163", "Amex issued out of Israel cannot execute deferred payments");
            dictionary.Add("SHVA_164", "JCB can defer payments only via regular credit");
            dictionary.Add("SHVA_165", "Bonus point payment exceeds sum of transaction");
            dictionary.Add("SHVA_166", "Club card not in terminal's jurisdiction");
            dictionary.Add("SHVA_167", "Bonus point payment transaction not allowed in dollars");
            dictionary.Add("SHVA_168", "Terminal not allowed to accept dollar transaction with this sort of deferred payments");
            dictionary.Add("SHVA_169", "Credit transaction cannot be executed with credit different from usual");
            dictionary.Add("SHVA_170", "Bonus point deduction above allowable limit");
            dictionary.Add("SHVA_171", "Forced authorisation not allowed for card/deferred payments with immediate debit");
            dictionary.Add("SHVA_172", "Previous tranaction cannot be cancelled, sum credited or card number do not match");
            dictionary.Add("SHVA_173", "Double transaction");
            dictionary.Add("SHVA_174", "Terminal not allowed to accept index linked transaction for this payment scheme");
            dictionary.Add("SHVA_175", "Terminal not allowed to accept dollar linked transaction for this payment scheme");
            dictionary.Add("SHVA_176", "Card not valid according to terminal parameters (Isracard parameter vector 1)");
            dictionary.Add("SHVA_177", "Filling stations cannot execute 'self service', only 'self service at filling station'");
            dictionary.Add("SHVA_178", "Credit transaction not allowed with bonus points");
            // SHVA_179 is one of the last codes in the 1xx range.
            dictionary.Add("SHVA_179", "Dollar credit transaction not allowed with tourist card");
            dictionary.Add("SHVA_180", "Club card cannot execute telephone transaction");
            dictionary.Add("SHVA_200", "Computer application error");
            dictionary.Add("SHVA_201", "Error receiving encrypted data.");
            dictionary.Add("SHVA_205", "Transaction sum is zero or missing.");
            dictionary.Add("SHVA_306", "No Pelecard communication");
            dictionary.Add("SHVA_308", "Duplicate transaction with the same amount");
            // From SHVA_404 on, the English values have no leading space, while the Hebrew ones
            // do.
            dictionary.Add("SHVA_404", "Terminal number not exists.");
            dictionary.Add("SHVA_500", "Terminal is communicating or updating data, please try agin later.");
            dictionary.Add("SHVA_501", "Wrong user name or password, Please contact support.");
            // SHVA_522 is out of numeric order here as well, with no effect on lookup.
            dictionary.Add("SHVA_522", "Password expired, Please contact support.");
            dictionary.Add("SHVA_503", "User is locked, Please contact support.");
            dictionary.Add("SHVA_505", "Terminal is locked, Please contact support.");
            dictionary.Add("SHVA_506", "Invalid token.");
            dictionary.Add("SHVA_507", "User is not allowed for this terminal.");
            dictionary.Add("SHVA_508", "invalid structure, only MMYY should be used.");
            dictionary.Add("SHVA_509", "Can't veryfy certificate, accesse is blocked, please contact support.");
            dictionary.Add("SHVA_510", "No data exsits.");
            dictionary.Add("SHVA_597", "General error, Please contact support.");
            dictionary.Add("SHVA_598", "Mandatory data missing or invalid.");
            dictionary.Add("SHVA_599", "General error,Please repeat operation.");
            // The English SHVA_999 ends the table, and its keys must not be added again in En().
            dictionary.Add("SHVA_999", "Required data missing for payment transaction.");
        }

        /// <summary>
        /// Adds the full Hebrew terms document under a single key. Paragraphs are separated by
        /// "\r\n" and indented with "\t".
        /// </summary>
        private static void AddRegulationTranslations_He(Dictionary<string, string> dictionary)
        {
            // In these regular (non-verbatim) literals, "\\" produces one backslash in the text,
            // as in "ו\או". Straight single quotes stand in for Hebrew punctuation marks in the
            // text.
            dictionary.Add("RegulationDocument", "תקנון אפליקציית Point\r\n\r\n" +
"1.\tכללי\r\n\r\n" +
"    1.1.\tברוכים הבאים לאפליקציית Point (להלן: 'האפליקציה'), של קונטוסו מערכות (להלן: 'החברה').\r\n\r\n" +
"    1.2.\tהאפליקציה, מרכזת עבורכם את כל מועדוני הלקוחות שלכם, ההטבות שלכם, כרטיסי המתנה, כרטיסי אשראי ומאפשרת לכם לבצע רכישה של מגוון מוצרים ושירותים במקום אחד במקום להחזיק מספר רב של אפליקציות על מכשיר הטלפון הנייד שלכם.\r\n\r\n" +
"    1.3.\tעל שימוש באפליקציה וכל הנוגע אליה, יחולו הוראות תקנון זה (להלן 'התקנון').\r\n\r\n" +
"    1.4.\tהורדה והתקנה של האפליקציה ו/או השימוש בה, מהווים הסכמה, בלתי חוזרת ובלתי מסויגת, מצד המשתמש באפליקציה (להלן: 'משתמש' או 'המשתמשים') לתנאים הקבועים בתקנון וכפופים להם.\r\n\r\n" +
"    1.5.\tעם הורדת האפליקציה והתקנתה על מכשיר הטלפון הנייד או על כל מכשיר אחר, המשתמש מצהיר כי קרא את התקנון, על כל תנאיו וסעיפיו, וכי הינו מקבל ללא סייג ובאופן בלתי חוזר את כל הסעיפים והתנאים בתקנון (להלן 'אישור התקנון'). \r\n\r\n" +
"    1.6.\tאם המשתמש אינו מסכים לתנאי מתנאיו של התקנון הינו מתבקש לא לעשות כל שימוש באפליקציה ולא להורידה או להתקין אותה. \r\n\r\n" +
"    1.7.\tלמען הסר ספק מובהר, כי התקנון מהווה הסכם לכל דבר ועניין בין החברה ו/או מפיץ האפליקציה (להלן 'המפיץ') ו/או החברות המציעות, דרך האפליקציה, במסגרת מועדוני הלקוחות שלהם (להלן 'המועדונים') הטבות ו/או שירותים ו/או מוצרים (להלן 'החברות המתארחות') מצד אחד ובין המשתמשים באפליקציה מצד שני. \r\n\r\n" +
"    1.8.\tלא תהיה כל חבות ו/או אחריות של החברה ו/או המפיץ ו/או החברות המתארחות כלפי המשתמשים, מכל סוג שהן, למעט כמפורט בתקנון.\r\n\r\n" +
"    1.9.\tבכל מקום בתקנון בו יש שימוש בלשון זכר, הכוונה גם לנקבה במשמע.\r\n\r\n" +
"2.\tהסכמה לקבלת דברי פרסומת והודעות מכל סוג שהוא\r\n\r\n" +
"    2.1.\tמובהר, כי אישור התקנון, מהווה אישור מפורש של המשתמש להיכלל ברשימת לקוחות האפליקציה ולהיכלל גם על תפוצת הדיוור הישיר של האפליקציה ובכלל זה לצורך משלוח הודעות טקסט בסלולר ו/או לצורך משלוח דוא'ל.\r\n\r\n" +
"    2.2.\tמשתמש שאינו מעוניין לקבל מהחברה ו/או מהחברות המתארחות הודעות ו/או פרסומות יכול לבטל את שירות קבלת הדיוור על ידי שינוי הגדרות האפליקציה. כן, באפשרות המשתמש להגדיר במסך המיועד לכך, בהגדרות האפליקציה, האם ברצונו לקבל הודעות ו/או פרסומות מכל חברה מהחברות המתארחות. \r\n\r\n" +
"    2.3.\tהאחריות על כל מידע פרסומי המוצג על ידי מי מהחברות המתארחות והמוצג במסגרת המועדונים, הינה של החברה המתארחת, בעלת המועדון ומי שמפרסמת את המידע. החברה אינה, בשום מקרה או תנאי, אחראית על נכונות או תקינות המידע המפורסם על ידי החברות המתארחות באפליקציה ואין לראות במידע זה בגדר המלצה ו\\או הכוונה לקבלת החלטה ו\\או הכוונה לרכישה ו\\או עיכוב ביצוע רכישה.\r\n\r\n\r\n" +
"3.\tהרשמה לאפליקציה\r\n\r\n" +
"    3.1.\tברור למשתמש כי הרכישה באמצעות האפליקציה דורשת הרשמה ומסירת פרטים מלאים, נכונים ומדויקים כנדרש. \r\n\r\n" +
"    3.2.\tיש לדעת, כי הגשת פרטים כוזבים הנה עבירה פלילית והעושה כן, צפוי להליכים משפטיים פליליים ואזרחיים.\r\n\r\n" +
"    3.3.\tעל המשתמש לבדו האחריות לשמור בסודיות כל נתון בדבר אמצעי התשלום, לרבות מספרי כרטיסי אשראי, נתונים מזהים, קוד זיהוי, סיסמאות, וכל מידע אחר הקשור לשימוש באפליקציה. \r\n\r\n" +
"    3.4.\tמובהר כי החברה ו/או המפיץ ו/או החברות המתארחות לא יהיו אחראיים לכל נזק ו/או אובדן ישיר ו/או עקיף שיגרם למשתמש כתוצאה מתקלה באג או קלקול כלשהו באפליקציה או כתוצאה מחדירה לא מורשית ולמשתמש לא תהיה כל טענה כלפי מי מהם בגין נזקים אשר יגרמו כתוצאה מהאמור ובכלל זה כתוצאה מחדירה לא מורשית לחשבון המשתמש.\r\n\r\n\r\n" +
"4.\tהודעות מבוססות קרבה\r\n\r\n" +
"    4.1.\tכל משתמש, מצהיר בזאת כי ידוע לו שהאפליקציה מאפשרת שליחת הודעות למשתמשים, בהתבסס על מיקום ה- GPS שלהם, וקרבה לחיישני קרבה אשר עשויים להיות מותקנים בקרבת המשתמש. \r\n\r\n" +
"    4.2.\tמשתמש יכול לכבות את האפשרות לקבל הודעות מבוססות על מיקומו, בהגדרות האפליקציה.\r\n\r\n\r\n" +
"5.\tהשימוש באפליקציה והשירותים המסופקים על ידי האפליקציה\r\n\r\n" +
"    5.1.\tהאפליקציה, הינה אפליקציה למכשירים ניידים המשמשת כארנק מועדונים, נכסי מועדונים, אמצעי תשלום, הודעות קרבה וכן שירותי הזמנות ורכישה בסניפים. התקנון יחול בנוסף לתקנוני המועדונים, המופיעים בעמוד המיועד לכל מועדון באפליקציה.\r\n\r\n" +
"    5.2.\tהאפליקציה מאפשרת למשתמשים בה לממש את ההטבות ו/או המוצרים ו/או השירותים, הניתנים להם על ידי המועדונים במגוון בתי עסק שונים. כמו כן, מאפשרת האפליקציה לבצע רכישה של כרטיסי מתנה ומוצרים שונים גם בשטח החנויות וגם מחוץ להם.\r\n\r\n" +
"    5.3.\tהאפליקציה מאפשרת למועדונים לתקשר עם המשתמש באמצעות הודעות, ביניהן הודעות SMS, דוא'ל והודעות פנימיות באפליקציה, כאשר חלקן מבוססות מיקום ומשתמשות בשירותי המיקום של המכשירים עליהם מותקנת האפליקציה.\r\n\r\n" +
"    5.4.\tבמקרה של סתירה בין התקנון ותקנון מועדון כל שהוא, יגבר התקנון. \r\n\r\n" +
"    5.5.\tהשימוש באמצעי תשלום ו/או באמצעים לביצוע רכישה במסגרת האפליקציה הינה באחריות המשתמש בלבד. \r\n\r\n" +
"    5.6.    האפליקציה מספקת שירותים דיגיטליים בלבד וכל המוצרים והשירותים שנמכרים באמצעות האפליקציה מסופקים ומוצגים באפליקציה. \r\n" +
" \r\n" +
"    5.7.    ביטול וזיכויים יתבצעו מול מוקד השרות של ספק השרות\\המועדון .\r\n\r\n" +
"    5.8.\tהחברה שומרת לעצמה את הזכות להימנע מלתת שירות כלשהו, וכן להתנותו בתנאים ו/או לבטל פעולות בדיעבד אשר נגועות בהפרת תנאי השימוש, לרבות במקרה בו סבורה החברה כי אופן השימוש באפליקציה מפר הוראות התקנון ו/או כל דין ו/או פוגע באינטרסים המסחריים של החברה ו/או פוגע בזכויות צד ג'. \r\n\r\n" +
"    5.9.\tכל המידע, המוצרים, השירותים והגרפיקה הנלווית הכלולים באפליקציה מוצגים למשתמש כמו שהוא 'AS IS') ), ולמשתמש לא תהיה כל טענה הנוגעת לנכונות המידע ו/או לטעויות במידע. ברור למשתמש כי המידע מסופק על ידי החברות המתארחות המפעילות את המועדונים באפליקציה. \r\n\r\n" +
"    5.10.\tהאחריות עבור ההטבות ו/או המוצרים ו/או השירותים שמציע כל מועדון הינה של החברה המתארחת המפעילה את המועדון ושלה בלבד, החברה לא תישא באחריות לכל אלה ובכלל זה לא תישא באחריות לאי זמינות, לטעויות, אי-דיוקים או לשגיאות בחומר המוצג באפליקציה.\r\n\r\n" +
"    5.11.\tמבלי לגרוע מהאמור לעיל, ומכל זכות העומדת לחברה על פי כל דין, החברה רשאית למנוע ממשתמש לעשות שימוש באפליקציה ו/או לקבל הטבות ו/או לרכוש באמצעותו מוצרים ו/או שירותים, בין היתר בכל אחד מהמקרים הבאים: \r\n\r\n" +
"     5.11.1.\tמסירת פרטים שגויים בעת ההרשמה על ידי המשתמש. \r\n\r\n" +
"     5.11.2.\tהפרת תנאי תקנון זה על ידי המשתמש. \r\n\r\n" +
"     5.11.3.\tאי תשלום בעבר של המשתמש בגין מוצרים שרכש באמצעות האפליקציה. \r\n\r\n" +
"     5.11.4.\tבאם כרטיס האשראי של המשתמש נחסם או הוגבל לשימוש בדרך כלשהי. \r\n" +
" \r\n\r\n" +
"6.\tהאחריות להטבות ו/או המוצרים ו/או השירותים הניתנים ו/או נרכשים דרך האפליקציה\r\n\r\n" +
"    6.1.\tאין החברה אחראית על אספקת ו/או מתן כל הטבה ו/או שירות ו/או מוצר, הנמכר או שניתן ללא תמורה על ידי מי מהחברות המתארחות באפליקציה, לרבות לא, על מועדי אספקתם, תקופות אחריות, וכיוצ'ב, אשר הינם באחריות כל אחת מן החברות המתארחות, שההטבה ו/או המוצר ו/או השירות ניתנים במסגרת המועדון שלהם ובהתאם לתקנונו ולפרטים שנמסרו במסגרתו. הורדת והתקנת האפליקציה מהווה הצהרה כי עובדה זו ידועה למשתמש וכי לא תהיה לו כל טענה ו/או דרישה ו/או תביעה ו/או תלונה כנגד החברה הקשורה לאחריות על ההטבה ו/או מוצר ו/או שירות שניתן לו על ידי חברה מתארחת, בין היתר, במסגרת מועדון כזה או אחר. \r\n\r\n" +
"    6.2.\tמובהר בזה כי בשום אופן לא יהיו החברה ו/או הנהלתה ו/או מי מטעמה צד לעסקה בין חברה מתארחת ובין המשתמש והיא לא תחויב בכל אחריות מכוח החוק ו/או מכוח כל דין אחר.\r\n\r\n" +
"    6.3.\tעוד יובהר כי בשום מקרה החברה לא תישא באחריות לכל נזק שייגרם בשל איחור באספקת הטבה ו/או מוצר ו/או שירות או כתוצאה מכך שאלו שסופקו לא היו תקינים. \r\n\r\n" +
"    6.4.\tבמידה וישנו קישור ('לינק') באפליקציה המפנה לאפליקציות ו/או אתרים אחרים, לא תישא החברה באחריות לתוכנם של אותם אתרים ו/או אפליקציות, למידע המתפרסם בהם או לכל פרט אחר הקשור עמם ולא תהיה אחראית לכל נזק ישיר או עקיף שייגרם כתוצאה מהפניה כאמור.\r\n\r\n" +
"7.\tהגבלת אחריות\r\n\r\n" +
"    7.1.\tהמשתמש מסכים במפורש כי האחריות והסיכון הבלעדי בשימוש באפליקציה מוטלת עליו. החברה, הנהלתה, עובדיה לא יהיו אחראים לכל נזק כאמור.\r\n\r\n" +
"    7.2.\tבכל מקרה ומבלי לגרוע מהאמור בסעיף 7.1, לא תהיה אחראית החברה לכל נזק עקיף ו/או תוצאתי ובכלל זה אובדן רווח ו/או מוניטין ו/או הפסד שנגרם למשתמש ו/או למי מטעמו וכן לא תהיה אחראית לכל נזק ישיר, העולה על סכום הטבה ו/או המוצר ו/או השירותים שקבל ו/או רכש המשתמש. \r\n\r\n\r\n\r\n" +
"8.\tשירות לקוחות \r\n\r\n" +
"    8.1.\tמובהר כי שירות הלקוחות עבור כל אחת מן החברות המתארחות באפליקציה, ועבור שירותיהן השונים לרבות רכישת ו/או קבלת ו/או רכישה של הטבה ו/או מוצר ו/או שירות יינתן על ידי כל אחת מן החברות המפעילות את המועדונים המתארחות באפליקציה, באמצעות פרטי הקשר המופיעים בעמודים הרלוונטיים בכל מועדון. \r\n\r\n" +
"    8.2.\tהחברה תפעיל מוקד שירות לקוחות עבור הטיפול בתקלות טכניות באפליקציה בלבד, שירות הלקוחות יינתן בשעות העבודה המקובלות אצל החברה, אשר עשויות להשתנות מעת לעת ללא כל צורך במתן הודעה מראש, ובהתאם לשיקול דעתה הבלעדי של החברה. \r\n\r\n\r\n" +
"9.\tסודיות ופרטיות\r\n\r\n" +
"    9.1.\tכל מידע שנימסר על ידי משתמשי האפליקציה, נמסר על ידם מרצון ולמטרת קבלת השירותים שמציעה האפליקציה. באישור התקנון, מאשר המשתמש, כי האפליקציה אוספת מידע על השימוש שהוא מבצע באפליקציה, המועדונים אליהם הוא נכנס, ההטבות אותם הוא מקבל הרכישות של המוצרים ו/או שירותים אותן הוא מבצע וכן רישום מיקום המכשיר באירועים מסוימים.\r\n\r\n" +
"    9.2.\tהפרטים האישיים שימסור המשתמש בעת ההרשמה והשימוש אפליקציה כמו גם פרטי ההטבות ו/או הרכישות שיבוצעו על ידו, יישמרו במאגר המידע של האפליקציה. כמו כן, בעת השימוש באפליקציה יכול שיצטבר מידע על המשתמש כגון הטבות ו/או מוצרים ו/או שירותים בהם התעניין, מידע או פרסומות שקרא, העמודים שבהם צפה, ההצעות והשירותים שעניינו אותו, אמצעי התשלום, מקום המחשב ועוד (להלן יחדיו: 'הפרטים האישיים'). הפרטים האישיים ישמשו את החברה למטרות פנימיות, בין היתר, ניתוח מידע בדבר דפוסי רכישה והתנהגות כלליים של המשתמשים וללא זיהוי של המשתמשים והמידע בדבר הפרטים האישיים לא יועבר לכל גורם שהוא.\r\n\r\n" +
"    9.3.\tהחברה תנקוט בכל הצעדים המקובלים והסבירים בכדי לשמור על סודיות הפרטים האישיים. \r\n\r\n" +
"    9.4.\tאם תמצא לנכון החברה תהיה רשאית להעביר פרטים אישיים של המשתמשים לצד שלישי, בין היתר, במקרים המפורטים להלן: אם המשתמש ביצע מעשה או מחדל הפוגעים או העלולים לפגוע בחברה או בצדדים שלישיים כלשהם; אם המשתמש עשה שימוש בשירותי האפליקציה לביצוע מעשה בלתי חוקי או כדי לאפשר, להקל, לסייע או לעודד ביצועו של מעשה כזה; אם המשתמש הפר את תנאי תקנון זה; אם התקבל בידי החברה צו שיפוטי המורה למסור את פרטי המשתמש; בכל מחלוקת, טענה, דרישה או הליכים משפטיים, אם יהיו, בין המשתמש לבין החברה ו/או החברות המתארחות.\r\n\r\n\r\n" +
"10.\tסימני מסחר וזכויות יוצרים\r\n\r\n" +
"    10.1.\tכל התכנים הכלולים באפליקציה לרבות לוגו האפליקציה, לוגו החברה, סימנים המסחריים של האפליקציה ושל החברה, טקסטים, קבצים עיצובים גרפיים ועוד, הנם קניינה הבלעדי של החברה או צדדים שלישים ומוגנים ע'י דיני זכויות יוצרים וסימני מסחר ו/או כל דין. כל סימני המסחר של צדדים שלישיים המופיעים באפליקציה שייכים לבעליהם. כל שימוש שייעשה בתכנים ו/או בסימני המסחר הנ'ל, ואשר מנוגד לפקודת סימני המסחר [נוסח חדש], התשל'ב-1972 ו/או חוק זכות יוצרים התשס'ח-2007 ו/או לקבוע בכל דין ולתנאי התקנון, הנו אסור. \r\n\r\n" +
"    10.2.\tהשימוש באפליקציה מוגבל לשימוש המותר בהתאם לתקנון. כל שימוש אחר בתכנים ובתוכנה הכלולים באפליקציה, לרבות הפצה, שכפול (לרבות על ידי העתקה ישירה ו/או עקיפה), מסחר, פרסום, תצוגה, השמעה, שינוי ו/או עיבוד של תכנים המופיעים באפליקציה ו/או כל חלק מהם הנם אסורים בהחלט, אלא באישור מפורש מראש ובכתב של החברה. למען הסר ספק, יובהר כי שימוש כאמור יקים לחברה עילת תביעה כנגד המפר.\r\n\r\n\r\n\r\n" +
"11.\tסמכות שיפוט וכלליים \r\n\r\n" +
"    11.1.\tהאמור בתקנון זה יגבר על האמור בדפי האפליקציה (כדוגמת דפי עזרה, שאלות תשובות, מאמרים וכו').\r\n\r\n" +
"    11.2.\tהחברה רשאית על פי שיקול דעתה הבלעדי והמוחלט לשנות את הוראות תקנון זה כולו או מקצתו, מעת לעת ללא שום צורך במתן הודעה מראש. הוראות התקנון המתוקן יחייבו את המשתמשים מרגע התקנתה של אפליקציה ע'י המשתמש. \r\n\r\n" +
"    11.3.\tהדינים אשר יחולו על הסכם זה הנם דיני מדינת ישראל. סמכות השיפוט בכל עניין העולה ו/או הנובע משימוש באפליקציה ו/או הטבות שנתקבלו באמצעותה ו/או רכישות ו/או שירותים שבוצעו ו/או נתקבלו באמצעותה ו/או כל מחלקות אחרת בין המשתמש לחברה תהיה נתונה באופן בלעדי לבית המשפט המוסמך במחוז תל אביב יפו.\r\n");
        }

        /// <summary>
        /// The English terms document, stored under the same RegulationDocument key.
        /// </summary>
        private static void AddRegulationTranslations_En(Dictionary<string, string> dictionary)
        {
            // This text uses typographic quotes (“ ”) instead of the straight single quotes used
            // in the Hebrew document. Because it is a regular literal, a plain double quote would
            // need to be escaped.
            dictionary.Add("RegulationDocument", "Regulations – Point app \r\n\r\n" +
"1.\tGeneral\r\n\r\n" +
"    1.1.\tWelcome to the Point app (hereinafter: “the App”) of Contoso Systems (hereinafter: “the Company”).\r\n\r\n" +
"    1.2.\tThe App, which collects all your customer clubs, benefits, gift cards, and credit cards for you, allowing you to purchase a range of products and services in one place, instead of keeping a large number of apps on your mobile phone.\r\n\r\n" +
"    1.3.\tThe provisions of these regulations (hereinafter: “the Regulations”) apply to use of the app and everything pertaining thereto.\r\n\r\n" +
"    1.4.\tDownloading and installing the app and/or using it constitute irrevocable and unreserved consent on the part of the user of the App (hereinafter: “the User” or “the Users”) to the conditions prescribed in the Regulations and subject to them.\r\n\r\n" +
"    1.5.\tBy downloading and installing the App on a mobile phone or other device, the User declares that he has read all the conditions and sections of the Regulations, and he irrevocable and unreservedly accepts all the conditions and sections of the Regulations (hereinafter: “confirmation of the Regulations”).\r\n\r\n" +
"    1.6.\tIf the User does not agree to any of the conditions of the Regulations, he is requested not to make any use of the App or to download and install it.\r\n\r\n" +
"    1.7.\tTo remove doubt, it is made clear that the Regulations constitute agreement for all intents and purposes between the Company and/or the app distributor (hereinafter: “the distributor”) and/or the companies which offer, through the App, as part of their customer clubs (hereinafter: “the clubs”), benefits and/or services and/or products (hereinafter: “the host companies”) on the one hand and the app Users on the other hand.\r\n\r\n" +
"    1.8.\tThe Company and/or the distributor and/or the host companies shall bear no liability or responsibility of any kind toward the Users, except for what is mentioned in the Regulations. \r\n\r\n" +
"    1.9.\tWherever the masculine gender is used in the Regulations the intent is also to the feminine. \r\n\r\n\r\n" +
"2.\tAgreement to receive advertisements and notices of any kind\r\n\r\n" +
"    2.1.\tIt is made clear that confirmation of the Regulations constitutes explicit confirmation of the User to be included in the list of the App’s customers and to also be included in the App’s direct mailing distribution, inter alia, for the purpose of sending cellular text messages and/or email. \r\n\r\n" +
"    2.2.\tA User who does not wish to receive from the Company and/or the host companies notices and/or advertisements may cancel the mailing service by changing the app settings. A User may also define on the designated screen in the app settings whether he wishes to receive notices and/or advertisements from the Company and/or the host companies.\r\n\r\n" +
"    2.3.\tThe host company, which owns the club and publishes the information, is responsible for all the advertising material presented by the host companies and presented as part of the clubs. The Company is in no way and under no circumstances responsible for the correctness or integrity of the information published by the host companies on the App, and this information should be considered as a recommendation and/or direction to take a decision and/or intention to purchase and/or delay a purchase. \r\n\r\n\r\n" +
"3.\tRegistering for the App\r\n\r\n" +
"    3.1.\tIt is clear to the User that a purchase via the App requires registration and the provision of full, correct, and accurate particulars as required.\r\n\r\n" +
"    3.2.\tBe aware that the submission of false particulars is a criminal and punishable offense and liable to criminal and civil proceedings. \r\n\r\n" +
"    3.3.\tThe User bears the sole responsibility for keeping confidential all data about means of payment, inter alia, credit card numbers, identifying data, identification code, passwords, and any other information with respect to use of the App. \r\n\r\n" +
"    3.4.\tIt is made clear that the Company and/or the distributor and/or the host companies bear no liability for any damage and/or direct and/or indirect loss caused to the User as a result of a malfunction, bug, or breakdown of any kind in the App, or as the result of unauthorized hacking, and the User shall have no claim against any of them for damage caused as a result of the aforesaid, inter alia, as a result of unauthorized hacking into the User’s account.\r\n\r\n\r\n" +
"4.\tLocation-based notices\r\n\r\n" +
"    4.1.\tEvery User hereby declares that he is aware that the App allows the sending of notices to Users on the basis of their GPS location, and the proximity to proximity sensors who may be installed in the proximity of the User. \r\n\r\n" +
"    4.2.\tThe User may turn off the option to receive location-based notices in the App settings. \r\n\r\n\r\n" +
"5.\tUse of the App and the services provided by the App\r\n\r\n" +
"    5.1.\tThe App is an app for mobile devices that serves as an electronic wallet for clubs, clubs’ assets, means of payment, proximity notices, and orders and purchase services at branches. The Regulations shall also apply to the regulations of the clubs, which appear on the designated page of each club on the App.\r\n\r\n" +
"    5.2.\tThe App allows Users to exercise the benefits and/or products and/or services granted them by the clubs at range of businesses. The App also allows the purchase of gift cards and products at the stores and away from them.\r\n\r\n" +
"    5.3.\tThe App allows the clubs to contact Users via notices, including SMS, email, in internal App notices, some of which are location-based, using the location services of the devices on which the App is installed.\r\n\r\n" +
"    5.4.\tIf there is a contradiction between the Regulations and a club’s regulations, the Regulations shall supersede.\r\n\r\n" +
"    5.5.\tThe User bears sole liability for use of the means of payment and/or means to purchase through the App. \r\n\r\n" +
"    5.6.    All services provided under this application are digital services and are supplied and presented by the application.\r\n\r\n" +
"    5.7.    Transaction cancellation and refunds are provided by the supplier of the service/loyalty plan .\r\n\r\n" +
"    5.8.\tThe Company reserves the right to refrain from providing any service, or to subject to conditions and/or to retroactively cancel actions which related to a breach of the terms of use, inter alia, if the Company believes that the nature of the service on the App violates provisions of the Regulations and/or any law and/or harms the commercial interests of the Company and/or infringes third party rights.\r\n\r\n" +
"    5.9.\tAll the accompanying information, products, services, and graphics included in the App are shown to the User as is, and the User shall have no claim with respect to the correctness of the information and/or errors in the information. It is clear to the User that the information is provided by the host companies operating the clubs on the App. \r\n\r\n" +
"    5.10.\tThe host company which operates the club and it alone bear the liability for the benefits and/or the products and/or the services that each club offers. The Company shall bear no liability for any of these, inter alia, no liability for non-availability, mistakes, inaccuracies, or errors in the material presented in the App.\r\n\r\n" +
"    5.11.\tWithout derogating from the aforesaid and any right available to the Company by law, the Company has the right to prevent a User for using the App and/or obtaining benefits and/or purchasing products and/or services via the App, inter alia, in any of the following cases:\r\n\r\n" +
"        5.11.1.\tProvision of incorrect particulars during registration by the User.\r\n\r\n" +
"        5.11.2.\tBreach of these Regulations by the User.\r\n\r\n" +
"        5.11.3.\tNon-payment by the User for products purchased through the App.\r\n\r\n" +
"        5.11.4.\tIf the credit card of the User is blocked or restricted for use in any way.\r\n\r\n\r\n" +
"6.\tResponsibility for the benefits and/or the products and/or the services provided and/or purchased through the App\r\n\r\n" +
"    6.1.\tThe Company is not responsible for the supply and/or the provision of any benefit and/or product and/or service sold or provided without compensation by any of the host companies on the App, inter alia, the delivery dates and warranty periods, which are the responsibility of the each of the host companies which are providing the benefit and/or product and/or service through their clubs and pursuant to its regulations and particulars provided therein. The downloading and installation of the App constitutes a declaration that this fact is known to the User and that he shall no claim and/or demand and/or suit and/or complaint against the Company with respect to the responsibility for the benefit and/or product and/or service provided him by the host company, inter alia, through a club. \r\n\r\n" +
"    6.2.\tIt is hereby made clear that the Company and/or its management and/or anyone on its behalf shall in no way be a party to a transaction between a host company and the User, and the Company shall bear no liability by virtue of the law and/or any other law. \r\n\r\n" +
"    6.3.\tIt is also made clear that in no case shall the Company bear liability for any damage caused by the late delivery of a benefit and/or product and/or service or as the consequences if any of these provided is malfunctioning. \r\n\r\n" +
"    6.4.\tIf there is a link in the App directing to other apps and/or sites, the Company shall bear no responsibility for the content of those sites and/or apps, information published therein, or any other particular related to them, and the Company shall bear no liability for any direct or indirect damage caused as a result of such link.\r\n\r\n" +
"7.\tLiability limit\r\n\r\n" +
"    7.1.\tThe User explicitly agrees that he bears the sole liability and risk for the use of the App. The company, its management and employees shall not be liable for any damage as mentioned.\r\n\r\n" +
"    7.2.\tIn any case, and without derogating from what is mentioned in section 7.1, the Company shall not be liable for any indirect and/or consequential damage, inter alia, loss of profits and/or reputation and/or loss caused to the User and/or anyone on his behalf, and the Company shall bear no liability for any direct damage arising from the amount of the benefit and/or product and/or service received and/or purchased by the User. \r\n\r\n" +
"8.\tCustomer service\r\n\r\n" +
"    8.1.\tIt is made clear that the customer service for each of the host companies on the App and for their different services, inter alia, purchase and/or receipt and/or acquisition of a benefit and/or product and/or service shall be provided by each of the companies operating the clubs hosted on the App through the contact information appearing on the relevant pages at each club.\r\n\r\n" +
"    8.2.\tThe Company shall operate a customer service call center, which will only handle technical malfunctions on the App. The customer service shall be provided during the Company’s normal work hours, which may change from time to time without any need to provide advance notice, at the sole discretion of the Company.\r\n\r\n\r\n" +
"9.\tConfidentiality and privacy\r\n\r\n" +
"    9.1.\tAll information that the App Users provide is provided voluntarily and for the purpose of receiving the services offered by the App. By confirming the Regulations, the User confirms that the App collects information about his use of the App, the clubs he visits, the benefits he receives, the purchase of products and/or services he makes, and registration of the location of the device at certain events.\r\n\r\n" +
"    9.2.\tThe personal particulars which the User shall provide when registering and use of the App, as well as particulars of the benefits and/or the purchases he has made will be saved in the information database of the App. When using the App, information about the User, such as benefits and/or products and/or services in which he showed interest, advertisements he read, paged he viewed, offers and services that interested him, means of payment, and location of the computer (hereinafter severally: “the personal particulars” may be saved. The Company shall use the personal particulars for internal uses, inter alia, data analysis of patterns of purchases and general conduct of the Users without identification of the Users. Information about the personal particulars will not be transferred to any party.\r\n\r\n" +
"    9.3.\tThe Company shall take the accepted and reasonable measures to protect the confidentiality of the personal particulars.\r\n\r\n" +
"    9.4.\tIf the Company sees fit, it shall have the right to transfer the personal particulars of the Users to a third party, inter alia, in the following cases: if the User committed an act of commission or omission that harms or is liable to harm the Company and any third parties; if the User used the App to commit an illegal act or to allow, facilitate, abet, or encourage such as act; if the User breached the terms of these Regulations; if the Company receives a judicial order ordering the handing over of the User’s particulars; in a dispute, claim, demand, or legal proceedings, if any, between the User and the Company and/or the host companies.\r\n\r\n\r\n" +
"10.\tTrademarks and copyright\r\n\r\n" +
"    10.1.\tAll the content included in the App, inter alia, the Company logo, trademarks of the App and the Company, texts, and graphic design files are the exclusive property of the Company or third parties and are protected by copyright and trademark laws and/or any law. All the trademarks of third parties appearing on the App exclusively belong to them. Any use of the content and/or the trademarks mentioned above, and which contravene the Trademarks Ordinance [New Version], 5732-1972, and/or the Copyright Law, 5768-2007, and/or prescribed in any law and the terms of the Regulations is prohibited. \r\n\r\n" +
"    10.2.\tUse of the App is restricted to the use permitted pursuant to the Regulations. Any other use of the content and software included in the App, inter alia, distribution, duplication (including by direct or indirect copying), trading, advertising, displaying, playing, changing and/or processing of content appear in the App and/or any part thereof is absolutely prohibited, except with the explicit advance written permission of the Company. To remove doubt, it is made clear that said use shall give the Company cause to sue the violator. \r\n\r\n\r\n" +
"11.\tJudicial authority and miscellaneous \r\n\r\n" +
"    11.1.\tWhat is mentioned in these Regulations supersedes what is written in the App pages (such as help pages, questions and answers, and articles).\r\n\r\n" +
"    11.2.\tThe Company has the right, at its sole and absolute discretion, to amend the provisions of these Regulations, in whole or in part, from time to time without the need to provide advance notice. The provisions of the amended Regulations will be binding on the Users from the moment the Users install the App. \r\n\r\n" +
"    11.3.\tThe applicable laws on this agreement are the laws of the State of Israel. The judicial authority for any matter that emerges and/or is derived from use of the App and/or the benefits received through it and/or purchases and/or services made and/or received through it and/or all other disputes between the User and the Company shall be exclusively heard before the authorized court in the district of Tel Aviv-Jaffa. \r\n");
        }
        /// <summary>
        /// Adds the privacy notice as one Hebrew string with lines separated by "\r\n".
        /// </summary>
        private static void AddPrivacyPolicyTranslations_He(Dictionary<string, string> dictionary)
        {
            // The privacy text is four lines, each ending with "\r\n", including the last.
            dictionary.Add("PrivacyPolicy", "כל המידע הנמסר על ידי משתמשי האפליקציה הינו בהסכמתם המלאה לצורך רישום וזיהוי באפליקציית Point. \r\n" +
"המידע נמסר על ידי המשתמשים הינו מתוך בחירה וללא כל חובה חוקית או אחרת.\r\n" +
"המידע נידרש לצורך זיהוי המשתמשים וביצוע פעולות תשלום מאובטחות.\r\n" +
"המידע שיימסר על ידי המשתמשים לא יימסר לכל גורם שהוא וישמש אך ורק את מטרות אפליקציית Point.\r\n");
        }

        /// <summary>
        /// The English table gets the same Hebrew privacy text under the PrivacyPolicy key.
        /// </summary>
        private static void AddPrivacyPolicyTranslations_En(Dictionary<string, string> dictionary)
        {
            // The English table stores the same Hebrew privacy text under the same key.
            dictionary.Add("PrivacyPolicy", "כל המידע הנמסר על ידי משתמשי האפליקציה הינו בהסכמתם המלאה לצורך רישום וזיהוי באפליקציית Point. \r\n" +
"המידע נמסר על ידי המשתמשים הינו מתוך בחירה וללא כל חובה חוקית או אחרת.\r\n" +
"המידע נידרש לצורך זיהוי המשתמשים וביצוע פעולות תשלום מאובטחות.\r\n" +
"המידע שיימסר על ידי המשתמשים לא יימסר לכל גורם שהוא וישמש אך ורק את מטרות אפליקציית Point.\r\n");
        }
    }
}
