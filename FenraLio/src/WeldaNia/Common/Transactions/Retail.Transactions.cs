#pragma warning disable 1591

namespace WeldaNia.Common.Transactions {
    
    
    /// <summary>
    /// <para xml:lang="en">Error codes for transaction item calculation.</para>
    /// <para xml:lang="el">Κωδικοί σφαλμάτων για για τον υπολογισμό αναλυτικών γραμμών πώλησης.</para>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TransactionItemErrorCodesEnum", Namespace="http://schemas.datacontract.org/2004/07/WeldaNia.Common.Transactions")]
    public enum TransactionItemErrorCodesEnum : int {
        
        /// <summary>
        /// None is zero, the default value of any int-backed enum. A result whose error field is
        /// never assigned therefore reads as "no error" rather than as a failure. Callers can test
        /// against None to tell success apart, so keep this member at zero and keep its name. Every
        /// member here carries EnumMemberAttribute without an explicit Value, so data contract
        /// serialization writes the member name, not the number. Renaming any member changes what
        /// goes over the wire and breaks clients built against the old contract. A receiver that
        /// meets a name it does not know fails to deserialize the whole message. New codes
        /// therefore need to reach both sides together. Append them after the highest value so
        /// existing numbers stay stable for any code that casts or stores them as int.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// <para xml:lang="en">Both item code and barcode are missing.</para>
        /// <para xml:lang="el">Ο κωδικός ειδους και το barcode ειναι λανθασμένα ή λείπουν.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemCodeAndBarcodeMissingOrInvalid = 1,
        
        /// <summary>
        /// <para xml:lang="en">Invalid first sale code or missing required sale code for item.</para>
        /// <para xml:lang="el">Μη έγκυρος πρώτος κωδικός ειδους ή λείπει ο υποχρεωτικός πρώτος κωδικός είδους.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFirstSaleCode = 2,
        
        /// <summary>
        /// <para xml:lang="en">Invalid second sale code or missing required sale code for item.</para>
        /// <para xml:lang="el">Μη έγκυρος δεύτερος κωδικός ειδους ή λείπει ο υποχρεωτικός δεύτερος κωδικός είδους.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSecondSaleCode = 3,
        
        /// <summary>
        /// <para xml:lang="en">Invalid item quantity. Zero quantity are not allowed.</para>
        /// <para xml:lang="el">Μη έγκυρη ποσότητα είδους. Η μηδενική ποσότητα δεν επιτρέπεται.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidItemQuantity = 4,
        
        /// <summary>
        /// <para xml:lang="en">Missing or unknown club code in magnetic card or transaction header data.</para>
        /// <para xml:lang="el">Απουσία ή άγνωστος κωδικός οργανισμού στη μαγνητική κάρτα, ή στα στοιχεία του παραστατικού.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MissingOrUnknownClubCode = 5,
        
        /// <summary>
        /// <para xml:lang="en">The magnetic card number is missing.</para>
        /// <para xml:lang="el">Ο αριθμός της μαγνητικής κάρτας λείπει ενώ είναι υποχρεωτικός.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MissingMagneticCardNumber = 6,
        
        /// <summary>
        /// <para xml:lang="en">The magnetic card number must be 13-19 in length.</para>
        /// <para xml:lang="el">Ο αριθμός της μαγνητικής κάρτας δεν είναι έγκυρος.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MagneticCardNumberLengthInvalid = 7,
        
        /// <summary>
        /// <para xml:lang="en">External order line number is limited to 20 characters.</para>
        /// <para xml:lang="el">Ο αριθμός γραμμής εξωτερικής παραγγελίας έχει όριο 20 χαρακτήρων.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalOrderLineNumberLengthInvalid = 8,
        
        /// <summary>
        /// <para xml:lang="en">Items list was empty.</para>
        /// <para xml:lang="el">Η λίστα ειδών της εξωτερικής παραγγελίας από το web είναι άδεια.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NoItemsFoundInOrder = 9,
        
        /// <summary>
        /// <para xml:lang="en">Negative value of unit price are not allowed in sale lines.</para>
        /// <para xml:lang="el">Ο αρνητικός μοναδιαίος τιμή σε γραμμές πώλησης δεν επιτρέπεται.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NegativeItemPriceNotAllowed = 10,
        
        /// <summary>
        /// <para xml:lang="en">Total price is negative while quantity is positive.</para>
        /// <para xml:lang="el">Η συνολική τιμή είναι αρνητική ενώ η ποσότητα είναι θετική.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NegativeTotalPriceInPositiveQuanitityLine = 11,
        
        /// <summary>
        /// <para xml:lang="en">A transaction items line is null.</para>
        /// <para xml:lang="el">Μία από τις γραμμές ειδών στο όαραστατικό είναι άδεια (null).</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NullTransactionItemLine = 12,
        
        /// <summary>
        /// <para xml:lang="en">In item line the vat percent differenet that the system setting for item vat group.</para>
        /// <para xml:lang="el">Στην γραμμή είδους το ποσοστό ΦΠΑ είναι διαφορετικό από αυτό που ορίζεται στην ομάδα ειδών που το είδος ανήκει.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        VatPercentDifferentFromVatPercentInSystem = 13,
        
        /// <summary>
        /// <para xml:lang="en">An item is not participating in www.</para>
        /// <para xml:lang="el">Το είδος (ή ο αντίστοιχος κωδικός όταν είναι είδος μόνο), δεν είναι ενεργό στο web.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemNotParticipatingInWeb = 14,
        
        /// <summary>
        /// <para xml:lang="en">Item description change is not available in this application.</para>
        /// <para xml:lang="el">Η αλλαγή περιγραφής είδους δεν είναι διαθέσιμη στην εφαρμογή.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemDescriptionChangeNotAllowed = 15,
        
        /// <summary>
        /// <para xml:lang="en">The length of the description change or comment was exceeded.</para>
        /// <para xml:lang="el">Το μήκος της αλλαγής περιγραφής είδους ξεπέρασε το μήκος των 30 χαρακτήρων.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        AlternateItemDescriptionLengthInvalid = 16,
        
        /// <summary>
        /// <para xml:lang="en">Item comment code not found or empty.</para>
        /// <para xml:lang="el">Δεν βρέθηκε ή είναι κενός ο κωδικός με την περιγραφή για την επικεφάλίδα του σχολίου είδους.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemCommentCodeNotFoundOrEmpty = 17,
        
        /// <summary>
        /// <para xml:lang="en">Item comment code not active.</para>
        /// <para xml:lang="el">Ο κωδικός με την περιγραφή για την επικεφαλίδα του σχολίου είδους δεν είναι ενεργός.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemCommentCodeNotActive = 18,
        
        /// <summary>
        /// <para xml:lang="en">Item comment code does not allow comment text.</para>
        /// <para xml:lang="el">Ο κωδικός με την περιγραφή για την επικεφαλίδα του σχολίου είδους δεν επιτρέπεται στη πλευρά του server.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemCommentCodeNotAllowCommentText = 19,
        
        /// <summary>
        /// <para xml:lang="en">Item comment text length exceeded.</para>
        /// <para xml:lang="el">Το σχόλιο είδους ξεπέρασε τα 50 στοιχεία.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemCommentTextLengthInvalid = 20,
        
        /// <summary>
        /// <para xml:lang="en">Club Membership Operation Not Valid.</para>
        /// <para xml:lang="el">Ο τύπος εγγραφής στον οργανισμό ή η ανανέωση εγγραφής, δεν είναι έγκυρη.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ClubMembershipOperationNotValid = 21,
        
        /// <summary>
        /// <para xml:lang="en">Points type specified is not known.</para>
        /// <para xml:lang="el">Οι πόντοι στη γραμμή είδους έχουν ορισθεί ως άγνωστου τύπου.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        UnKnownPointsType = 22,
        
        /// <summary>
        /// <para xml:lang="en">Points are being allocated in an item line but the points type was not specified.</para>
        /// <para xml:lang="el">Υπάρχουν πόντοι στη γραμμή είδους αλλα ο τύπος τους δεν έχει ορισθεί.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MissingPointsType = 23,
        
        /// <summary>
        /// <para xml:lang="en">Club type must be system.</para>
        /// <para xml:lang="el">Απαιτείται βιβλίο πόντων τύπου συστήματος.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ClubTypeRequiredBeSystem = 24,
        
        /// <summary>
        /// <para xml:lang="en">Only negative item quantity is allowed for transaction in cancelled status.</para>
        /// <para xml:lang="el">Μόνο αρνητικές ποσότητες είναι επιτρεπτές για παραστατικά στην κατάσταση ακύρωσης.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        PositiveItemQuantityNotAllowedInCancel = 25,
        
        /// <summary>
        /// <para xml:lang="en">Items with positive items quantity are not allowed to use points.</para>
        /// <para xml:lang="el">Είδη με κατάσταση ακύρωσης έχουν επιστρέψει θετικό αριθμό πόντων ανά είδος.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        PositivePointsPerItemUsageNotAllowedInCancel = 26,
        
        /// <summary>
        /// <para xml:lang="en">Club membership number was not found in club members table, but it was found in customers table, it can;t be valid.</para>
        /// <para xml:lang="el">Υπάρχει ίδιος αριθμός πελάτη στον οργανισμό με κάποιον άλλον πελάτη στο ERP.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ClubMemberNumberExistsAsPOSCustomerNumber = 27,
        
        /// <summary>
        /// <para xml:lang="en">The club number belongs to a different customer.</para>
        /// <para xml:lang="el">Ο ίδιος κωδικός είναι επισυνημμένος σε 2 διαφορετικούς πελάτες.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ClubMemberNumberBelongToOtherPOSCustomer = 28,
        
        /// <summary>
        /// <para xml:lang="en">If the desired club was found in POS customer memberships table, customer cannot register.</para>
        /// <para xml:lang="el">Οι ίδιοι ο κωδικός օργανισμού και ο κωδικός μέλους είναι ήδη συνδεδεμένοι με τον ίδιο πελάτη ERP.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        POSCustomerWasAlreadyMemberOfSelectedClub = 29,
        
        /// <summary>
        /// <para xml:lang="en">Membership to extend was not found for this POS customer.</para>
        /// <para xml:lang="el">Ο πελάτης ή ο εμπορικός κωδικός δεν είναι μέλος του οργανισμού (αλλα έχει τον ίδιο κωδικό).</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        PosCustomerHasNoClubMembershipToExtend = 30,
        
        /// <summary>
        /// <para xml:lang="en">POS customer is invalid for membership.</para>
        /// <para xml:lang="el">Είτε πελάτης είτε εμπορικός κωδικός είτε συνδυασμός είτε ανανέωση είναι μέλος.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        PosCustomerInvalidForClubMembership = 31,
        
        /// <summary>
        /// <para xml:lang="en">Missing member number to extend.</para>
        /// <para xml:lang="el">Λείπει ο αριθμός του μέλους που θέλει να ανανεώσει την ετήσια συμμετοχή του.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ClubMemberNumberToExtendNotFound = 32,
        
        /// <summary>
        /// <para xml:lang="en">Item with order quantity type not allowed in sales transactions.</para>
        /// <para xml:lang="el">Τα είδη με τύπο ποσότητας παραγγελίας δεν επιτρέπονται σε παραστατικά καθαρών πωλήσεων.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemUsageTypeOrderNotAllowedInTransaction = 33,
        
        /// <summary>
        /// <para xml:lang="en">Negative item amount not allowed in orders.</para>
        /// <para xml:lang="el">Αρνητικές αξίες δεν επιτρέπονται σε εξωτερικές παραγγελίες.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NegativeItemAmountNotAllowedInOrders = 34,
        
        /// <summary>
        /// <para xml:lang="en">Item usage type not allowed in transaction.</para>
        /// <para xml:lang="el">Το είδος δεν έχει τον κατάλληλο τύπο για αυτό το είδος παραστατικού.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ItemUsageTypeNotAllowed = 35,
    }
    
    /// <summary>
    /// <para xml:lang="en">This enumeration is used for receiving and sending for confirmation a transaction object or an external order object.</para>
    /// <para xml:lang="el">Το συγκεκριμένο enumeration χρησιμοποιείται για να αναφερθεί σε πε΄΄ρίπτωση λάθους του web service ότι το λάθος παρουσιάστηκε κατά την επιβεβαίωση external order ή ότι παρουσιάστηκε σε transaction.</para>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TransactionAPIModeEnum", Namespace="http://schemas.datacontract.org/2004/07/WeldaNia.Common.Transactions")]
    public enum TransactionAPIModeEnum : int {
        
        /// <summary>
        /// Transaction is zero and so is the enum default. An error report whose mode was never set
        /// reads as coming from a sale, not from an order confirmation. Set the mode explicitly on
        /// the order confirmation path, or an order error is reported as a transaction error. The
        /// DataContract name and namespace are fixed in the attribute, so moving or renaming the C#
        /// type leaves the wire contract unchanged. Renaming a member, however, changes the
        /// serialized name and breaks existing clients.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Transaction = 0,
        
        /// <summary>
        /// Order marks errors raised while confirming an external order, as opposed to a sale. Its
        /// serialized form is the name "Order" and not the value 1. The number matters only to code
        /// that casts the enum or stores it as int. Keep both the name and the value when editing,
        /// and add any further mode after this one rather than between members.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Order = 1,
    }
    
    /// <summary>
    /// <para xml:lang="en">Error codes thrown when attempted to save or calculate the shipment details fields.</para>
    /// <para xml:lang="el">Κωδικοί σφαλμάτων που αφορούν σε αποθήκευση ή υπολογισμό στοιχείων παραστατικού.</para>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ShipmentDetailsErrorCodesEnum", Namespace="http://schemas.datacontract.org/2004/07/WeldaNia.Common.Transactions")]
    public enum ShipmentDetailsErrorCodesEnum : int {
        
        /// <summary>
        /// None is zero, the default for this int-backed enum. Shipment details that were never
        /// checked, or that passed every check, both carry None. The remaining members each name
        /// one field whose text was longer than allowed. The limits live in the per-member comments
        /// and not in this type, which holds no lengths itself. Like the other enums in this file,
        /// members serialize by name because no EnumMember Value is given. Renaming or removing a
        /// member breaks deserialization on clients still using the old name. Add new codes after
        /// the highest value and keep None at zero.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// <para xml:lang="en">City name length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες επιτρέπονται για την πόλη.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        CityLengthInvalid = 1,
        
        /// <summary>
        /// <para xml:lang="en">Street Address length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες επιτρέπονται για την οδό.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        AddressLengthInvalid = 2,
        
        /// <summary>
        /// <para xml:lang="en">Zip Code length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 10 χαρακτήρες είναι επιτρεπτοί για τον ταχυδρομικό κωδικό.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ZipCodeLengthInvalid = 3,
        
        /// <summary>
        /// <para xml:lang="en">Contact person name length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες είναι επιτρεπτοί για τον υπεύθυνο ελέγχου παράδοσης.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ContactPersonNameLengthInvalid = 4,
        
        /// <summary>
        /// <para xml:lang="en">E-mail length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 60 χαρακτήρες είναι επιτρεπτοί για το Email.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MailLengthInvalid = 5,
        
        /// <summary>
        /// <para xml:lang="en">Fax Number length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 60 χαρακτήρες είναι επιτρεπτοί για το Fax.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        FaxLengthInvalid = 6,
        
        /// <summary>
        /// <para xml:lang="en">Remark length was exceeded.</para>
        /// <para xml:lang="el">Το πολύ 150 χαρακτήρες είναι επιτρεπτοί για το σχόλιο.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        RemarkLengthInvalid = 7,
        
        /// <summary>
        /// <para xml:lang="en">The first phone number length exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες είναι για τον πρώτο αριθμό του τηλεφώνου.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        FirstPhoneNumberLengthInvalid = 8,
        
        /// <summary>
        /// <para xml:lang="en">The second phone number for contact length exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες είναι για το δεύτερο αριθμό τηλεφώνου επικοινωνίας.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SecondPhoneNumberLengthInvalid = 9,
        
        /// <summary>
        /// <para xml:lang="en">The second Address length exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες είναι επιτρεπτοί για την οδό.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Address2LengthInvalid = 10,
        
        /// <summary>
        /// <para xml:lang="en">The third Address length exceeded.</para>
        /// <para xml:lang="el">Το πολύ 30 χαρακτήρες είναι επιτρεπτοί για την οδό.</para>
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Address3LengthInvalid = 11,
    }
}

#pragma warning restore 1591
