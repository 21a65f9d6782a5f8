#pragma warning disable 1591

namespace ValreZo
{
	public partial class Resource
	{
		public class Id
		{
			
			public const int AbortChanges = 2131165185;
			
			public const int abortChangesButton = 2131165876;
			
			public const int AcceptanceEmailText = 2131165186;
			
			public const int acceptanceEmailText = 2131165877;
			
			public const int AcceptanceText = 2131165187;
			
			public const int acceptanceText = 2131165878;
			
			public const int action0 = 2131165487;
			
			public const int actions = 2131165505;
			
			public const int action_bar = 2131165488;
			
			public const int action_bar_activity_content = 2131165489;
			
			public const int action_bar_container = 2131165490;
			
			public const int action_bar_root = 2131165491;
			
			public const int action_bar_spinner = 2131165492;
			
			public const int action_bar_subtitle = 2131165493;
			
			public const int action_bar_title = 2131165494;
			
			public const int action_container = 2131165495;
			
			public const int action_context_bar = 2131165496;
			
			public const int action_divider = 2131165497;
			
			public const int action_image = 2131165498;
			
			public const int action_menu_divider = 2131165499;
			
			public const int action_menu_presenter = 2131165500;
			
			public const int action_mode_bar = 2131165501;
			
			public const int action_mode_bar_stub = 2131165502;
			
			public const int action_mode_close_button = 2131165503;
			
			public const int action_text = 2131165504;
			
			public const int activity_chooser_view_content = 2131165506;
			
			public const int AdapterFilterRelative = 2131165188;
			
			public const int adapterFilterRelative = 2131165879;
			
			public const int @add = 2131165507;
			
			public const int AddBlessing = 2131165189;
			
			public const int AddCardButton = 2131165190;
			
			public const int AddCreditCardImage = 2131165191;
			
			public const int AddCreditCards = 2131165192;
			
			public const int addCreditCards = 2131165880;
			
			public const int AddGiftCard = 2131165193;
			
			public const int addgiftcard_srt_branches = 2131165881;
			
			public const int addgiftcardButton_AddCard = 2131165882;
			
			public const int AddGiftCardImage = 2131165194;
			
			public const int addgiftcardValidateEditTextCardNumber = 2131165883;
			
			public const int addgiftcardValidateEditTextSerialCard = 2131165884;
			
			public const int AddNewGiftCardImage = 2131165195;
			
			public const int Address = 2131165196;
			
			public const int address = 2131165885;
			
			public const int adjust_height = 2131165508;
			
			public const int adjust_width = 2131165509;
			
			public const int AdvertisingProgress = 2131165197;
			
			public const int AdvertisingVideo = 2131165198;
			
			public const int Advertisming1 = 2131165199;
			
			public const int Advertisming1Relative = 2131165200;
			
			public const int AggregatePoints = 2131165201;
			
			public const int aggregatePoints = 2131165886;
			
			public const int alertTitle = 2131165510;
			
			public const int allClubsButton = 2131165511;
			
			public const int allClubsImage = 2131165512;
			
			public const int allClubsText = 2131165513;
			
			public const int ALT = 2131165184;
			
			public const int always = 2131165514;
			
			public const int amount = 2131165515;
			
			public const int amount_text = 2131165887;
			
			public const int amountListView = 2131165888;
			
			public const int amountText = 2131165516;
			
			public const int Answer = 2131165202;
			
			public const int answer = 2131165889;
			
			public const int Apartment = 2131165203;
			
			public const int apartment = 2131165890;
			
			public const int AppImage = 2131165204;
			
			public const int applicationModeText = 2131165891;
			
			public const int applicationModeUnknown = 2131165892;
			
			public const int applicationModeUser = 2131165893;
			
			public const int applicationModeUserImage = 2131165894;
			
			public const int approval_message_switcher = 2131165895;
			
			public const int ApprovalNumber = 2131165205;
			
			public const int approvalNumber = 2131165896;
			
			public const int ApprovalNumberText = 2131165206;
			
			public const int approvalNumberText = 2131165897;
			
			public const int approvalRegulation = 2131165519;
			
			public const int appStudioRelativeLayout = 2131165517;
			
			public const int app_logo = 2131165518;
			
			public const int arrow = 2131165520;
			
			public const int arrow_user_button = 2131165521;
			
			public const int @async = 2131165522;
			
			public const int audioAdvertising = 2131165898;
			
			public const int auto = 2131165523;
			
			public const int automatic = 2131165524;
			
			public const int Back = 2131165207;
			
			public const int back = 2131165525;
			
			public const int Back_button = 2131165899;
			
			public const int back_button = 2131165900;
			
			public const int back_button_Regulation = 2131165901;
			
			public const int back_text = 2131165902;
			
			public const int backButton = 2131165903;
			
			public const int BackImage = 2131165208;
			
			public const int backImage = 2131165904;
			
			public const int BackText = 2131165209;
			
			public const int backText = 2131165905;
			
			public const int Balance = 2131165210;
			
			public const int balence = 2131165906;
			
			public const int BarcodeCancel = 2131165211;
			
			public const int barcodeCoupon = 2131165526;
			
			public const int BarcodeOk = 2131165212;
			
			public const int BarcodeText = 2131165213;
			
			public const int beginning = 2131165527;
			
			public const int bgImageView = 2131165528;
			
			public const int biometric_checkbox_personalAuthenticator = 2131165907;
			
			public const int biometric_text_personalAuthenticator = 2131165908;
			
			public const int BiometricConfirmCheckBox = 2131165214;
			
			public const int BiometricConfirmText = 2131165215;
			
			public const int birthday_edittext = 2131165909;
			
			public const int BirthYear = 2131165216;
			
			public const int birthYearButton = 2131165910;
			
			public const int blocking = 2131165529;
			
			public const int Border = 2131165217;
			
			public const int border = 2131165530;
			
			public const int BorderFaild = 2131165218;
			
			public const int borderRelative = 2131165531;
			
			public const int bottom = 2131165532;
			
			public const int bottom_bar = 2131165911;
			
			public const int bottom_tool_bar = 2131165912;
			
			public const int BottomClubsButtonFrame = 2131165913;
			
			public const int bottomLine = 2131165533;
			
			public const int BottomMessageButtonFrame = 2131165914;
			
			public const int bottomSpace = 2131165534;
			
			public const int bottomText = 2131165535;
			
			public const int BottomToolBar = 2131165219;
			
			public const int bottomToolbar = 2131165915;
			
			public const int BottomWalletButtonFrame = 2131165916;
			
			public const int box_count = 2131165536;
			
			public const int branchesImage = 2131165917;
			
			public const int branchesName = 2131165918;
			
			public const int BranchesRelative = 2131165220;
			
			public const int BranchesSearch = 2131165221;
			
			public const int branchesSearch = 2131165919;
			
			public const int btn_gender = 2131165920;
			
			public const int btn_next_step = 2131165921;
			
			public const int btnImgLogo = 2131165537;
			
			public const int btnReturnToWebview = 2131165538;
			
			public const int btnScanBarcodeManaual = 2131165539;
			
			public const int btnWallet = 2131165540;
			
			public const int btnWalletIcon = 2131165541;
			
			public const int btnWalletText = 2131165542;
			
			public const int btnWeb = 2131165543;
			
			public const int btnWebIcon = 2131165544;
			
			public const int btnWebText = 2131165545;
			
			public const int btnZxingFlash = 2131165546;
			
			public const int btsrt_txt_addblessing_hmi = 2131165922;
			
			public const int btsrt_txt_addblessing_name = 2131165923;
			
			public const int btsrt_txt_blessing_you_can = 2131165924;
			
			public const int BufferIconMessage = 2131165222;
			
			public const int BufferIconWallet = 2131165223;
			
			public const int button = 2131165547;
			
			public const int buttonPanel = 2131165548;
			
			public const int buttonscontainer = 2131165550;
			
			public const int buttonsgrid = 2131165551;
			
			public const int buttonsLayout = 2131165549;
			
			public const int buy = 2131165552;
			
			public const int buy_gift_card_sru_Blessing_back = 2131165925;
			
			public const int buy_gift_card_sru_Blessing_freeText = 2131165926;
			
			public const int buy_gift_card_sru_Blessing_PurchaseButton = 2131165927;
			
			public const int buy_gift_card_sru_For = 2131165928;
			
			public const int buy_gift_card_sru_to_editText = 2131165929;
			
			public const int buycontainer = 2131165553;
			
			public const int BuyGiftCard = 2131165224;
			
			public const int buyNow = 2131165930;
			
			public const int buyNowContainer = 2131165931;
			
			public const int campaignClose = 2131165932;
			
			public const int campaignDate = 2131165933;
			
			public const int campaignDescriptionText = 2131165934;
			
			public const int campaignHeadlineText = 2131165935;
			
			public const int campaignImage = 2131165936;
			
			public const int Cancel = 2131165226;
			
			public const int cancelButton = 2131165937;
			
			public const int CancelRelative = 2131165227;
			
			public const int cancel_action = 2131165554;
			
			public const int cancel_button = 2131165555;
			
			public const int Caption = 2131165938;
			
			public const int CardImage = 2131165228;
			
			public const int cardImage = 2131165556;
			
			public const int CardIssuerName = 2131165229;
			
			public const int cardIssuerName = 2131165939;
			
			public const int CardNumber = 2131165230;
			
			public const int cardNumber = 2131165940;
			
			public const int CardsList = 2131165231;
			
			public const int carousel = 2131165557;
			
			public const int carouselContainer = 2131165941;
			
			public const int carouselLeftScrollArrow = 2131165942;
			
			public const int carouselRightScrollArrow = 2131165943;
			
			public const int catList = 2131165944;
			
			public const int CellularClub = 2131165232;
			
			public const int cellularClub = 2131165945;
			
			public const int CellularPhone = 2131165233;
			
			public const int cellularPhone = 2131165946;
			
			public const int center = 2131165558;
			
			public const int CenterRegisterText = 2131165234;
			
			public const int centerSpace = 2131165559;
			
			public const int centerText = 2131165560;
			
			public const int CenterText = 2131165235;
			
			public const int centerView = 2131165561;
			
			public const int center_horizontal = 2131165562;
			
			public const int center_vertical = 2131165563;
			
			public const int Certifications = 2131165236;
			
			public const int certifications = 2131165947;
			
			public const int chain = 2131165564;
			
			public const int chainsList = 2131165948;
			
			public const int chainsSearch = 2131165949;
			
			public const int Characteristic = 2131165237;
			
			public const int characteristic = 2131165950;
			
			public const int Characteristic2 = 2131165238;
			
			public const int characteristic2 = 2131165951;
			
			public const int Characteristic3 = 2131165239;
			
			public const int characteristic3 = 2131165952;
			
			public const int Characteristic4 = 2131165240;
			
			public const int characteristic4 = 2131165953;
			
			public const int Characteristic5 = 2131165241;
			
			public const int characteristic5 = 2131165954;
			
			public const int chb_biometric_confirm = 2131165955;
			
			public const int chb_biometric_confirm_text = 2131165956;
			
			public const int Check = 2131165242;
			
			public const int checkbox = 2131165568;
			
			public const int checkBox = 2131165957;
			
			public const int checkBoxMessage = 2131165565;
			
			public const int checkBoxProximityNotifications = 2131165566;
			
			public const int checkBoxRegulation = 2131165567;
			
			public const int childScroll = 2131165569;
			
			public const int choice_icon = 2131165958;
			
			public const int choice_switcher = 2131165959;
			
			public const int choice_text = 2131165960;
			
			public const int chronometer = 2131165570;
			
			public const int City = 2131165243;
			
			public const int city = 2131165961;
			
			public const int city_edittext = 2131165962;
			
			public const int Clear = 2131165244;
			
			public const int clear = 2131165963;
			
			public const int clickRelative = 2131165964;
			
			public const int Close = 2131165245;
			
			public const int closeButton = 2131165965;
			
			public const int closeImage = 2131165571;
			
			public const int closeOpenFilter = 2131165572;
			
			public const int clubColorImage = 2131165966;
			
			public const int clubDescription = 2131165967;
			
			public const int clubFreeChainName = 2131165968;
			
			public const int clubFreeText = 2131165969;
			
			public const int ClubImage = 2131165246;
			
			public const int clubImage = 2131165970;
			
			public const int clubImageLogo = 2131165971;
			
			public const int Clubs = 2131165247;
			
			public const int Clubs1Relative = 2131165972;
			
			public const int Clubs1VideoView = 2131165973;
			
			public const int clubsButton = 2131165573;
			
			public const int ClubsButton = 2131165974;
			
			public const int ClubsFrame = 2131165248;
			
			public const int clubsRecycler = 2131165975;
			
			public const int ClubsRelative = 2131165249;
			
			public const int clubsRelative = 2131165574;
			
			public const int clubsSearch = 2131165575;
			
			public const int ClubsSearch = 2131165976;
			
			public const int ClubsText = 2131165250;
			
			public const int ClubsTxtBtn = 2131165977;
			
			public const int collapseActionView = 2131165576;
			
			public const int combo_box_list = 2131165587;
			
			public const int com_facebook_body_frame = 2131165577;
			
			public const int com_facebook_button_xout = 2131165578;
			
			public const int com_facebook_device_auth_instructions = 2131165579;
			
			public const int com_facebook_fragment_container = 2131165580;
			
			public const int com_facebook_login_fragment_progress_bar = 2131165581;
			
			public const int com_facebook_smart_instructions_0 = 2131165582;
			
			public const int com_facebook_smart_instructions_or = 2131165583;
			
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131165584;
			
			public const int com_facebook_tooltip_bubble_view_text_body = 2131165585;
			
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131165586;
			
			public const int ComboBoxDialogListView = 2131165978;
			
			public const int ComboBoxDialogSearchView = 2131165979;
			
			public const int ComboBoxRowViewTitle = 2131165980;
			
			public const int confirm_password_edittext = 2131165981;
			
			public const int ConfirmationEmail = 2131165254;
			
			public const int confirmationEmail = 2131165982;
			
			public const int ConfirmationMail = 2131165255;
			
			public const int confirmationMail = 2131165983;
			
			public const int ConfirmationProximity = 2131165256;
			
			public const int confirmationProximity = 2131165984;
			
			public const int ConfirmationSms = 2131165257;
			
			public const int confirmation_code = 2131165588;
			
			public const int confirmationSMS = 2131165985;
			
			public const int ConfirmEmail = 2131165251;
			
			public const int confirmEmail_edittext = 2131165986;
			
			public const int ConfirmPassword = 2131165252;
			
			public const int confirmPassword = 2131165987;
			
			public const int ConfirmPasswordText = 2131165253;
			
			public const int Connect = 2131165258;
			
			public const int connect = 2131165988;
			
			public const int connectBranchesButton = 2131165589;
			
			public const int connectButton = 2131165590;
			
			public const int connectClubButton = 2131165591;
			
			public const int connectFacebook = 2131165989;
			
			public const int connectGoogle = 2131165990;
			
			public const int connectImage = 2131165592;
			
			public const int contacts = 2131165593;
			
			public const int contactsSelect = 2131165991;
			
			public const int contentFrame = 2131165594;
			
			public const int contentPanel = 2131165595;
			
			public const int continueButton = 2131165596;
			
			public const int cost = 2131165992;
			
			public const int CostText = 2131165259;
			
			public const int count_result = 2131165993;
			
			public const int coupon_nav_web_view = 2131165994;
			
			public const int couponFlipper = 2131165995;
			
			public const int couponImage = 2131165597;
			
			public const int couponInformation = 2131165996;
			
			public const int couponList = 2131165598;
			
			public const int coupons = 2131165997;
			
			public const int couponsLinear = 2131165998;
			
			public const int couponTitle = 2131165999;
			
			public const int CreditCardImage = 2131165260;
			
			public const int creditCardImage = 2131166000;
			
			public const int creditCardNumber = 2131166001;
			
			public const int creditCardRelative = 2131166002;
			
			public const int CTRL = 2131165225;
			
			public const int CurrentBalance = 2131165261;
			
			public const int currentBalance = 2131166003;
			
			public const int currentLogoBarButton = 2131166004;
			
			public const int custom = 2131165599;
			
			public const int customPanel = 2131165600;
			
			public const int dark = 2131165601;
			
			public const int data_compute_date = 2131165602;
			
			public const int DateAdded = 2131165262;
			
			public const int dateAdded = 2131166005;
			
			public const int DateAddedText = 2131165263;
			
			public const int dateAddedText = 2131166006;
			
			public const int DateBirth = 2131165264;
			
			public const int dateBirth = 2131166007;
			
			public const int DateBirthText = 2131165265;
			
			public const int dateBirthText = 2131166008;
			
			public const int dateTv = 2131166009;
			
			public const int decor_content_parent = 2131165603;
			
			public const int default_activity_button = 2131165604;
			
			public const int DeleteCreditCard = 2131165266;
			
			public const int deleteCreditCard = 2131166010;
			
			public const int description = 2131166011;
			
			public const int Details = 2131165267;
			
			public const int details = 2131165605;
			
			public const int Details11 = 2131165268;
			
			public const int details_approval = 2131166012;
			
			public const int details_club = 2131166013;
			
			public const int details_coupon = 2131166014;
			
			public const int details_question = 2131166015;
			
			public const int details_register_textview = 2131166016;
			
			public const int detailsAddPhone = 2131165606;
			
			public const int detailsAggregatePoints = 2131165607;
			
			public const int detailsAggregatePointsTwo = 2131165608;
			
			public const int DetailsApproval = 2131165269;
			
			public const int detailsApproval = 2131166017;
			
			public const int DetailsAuthentication = 2131165270;
			
			public const int detailsAuthentication = 2131166018;
			
			public const int DetailsClub = 2131165271;
			
			public const int detailsCoupon = 2131165609;
			
			public const int DetailsPinCode = 2131165272;
			
			public const int detailsPinCode = 2131166019;
			
			public const int DetailsQuestion = 2131165273;
			
			public const int DetailsRegister = 2131165274;
			
			public const int detailsSendGiftForFriend = 2131166020;
			
			public const int DetailsSendSms = 2131165275;
			
			public const int detailsSendSMS = 2131166021;
			
			public const int detailsShareFacebook = 2131165610;
			
			public const int detailsTv = 2131166022;
			
			public const int detailsWait = 2131166023;
			
			public const int detailsWallet = 2131165611;
			
			public const int dialogRelativeLayout = 2131165612;
			
			public const int disableHome = 2131165613;
			
			public const int DisconnectdCancel = 2131165276;
			
			public const int DisconnectdOk = 2131165277;
			
			public const int DisconnectdText = 2131165278;
			
			public const int display_always = 2131165614;
			
			public const int drawableBranches = 2131165615;
			
			public const int drawableClubs = 2131165616;
			
			public const int drawableDeleteMessage = 2131165617;
			
			public const int drawablemessage = 2131165618;
			
			public const int drawer = 2131165619;
			
			public const int DrawerLayout = 2131166024;
			
			public const int DrawerLayoutContainer = 2131166025;
			
			public const int drawerMenuItemCounter = 2131165620;
			
			public const int drawerMenuItemIcon = 2131165621;
			
			public const int drawerMenuItemTitle = 2131165622;
			
			public const int drawerMenuSectionTitle = 2131165623;
			
			public const int drawer_layout = 2131165624;
			
			public const int edit_city = 2131166026;
			
			public const int EditCreditCardImage = 2131165279;
			
			public const int EditCreditCards = 2131165280;
			
			public const int editCreditCards = 2131166027;
			
			public const int editFirstName = 2131166028;
			
			public const int editLastName = 2131166029;
			
			public const int editText = 2131165625;
			
			public const int editText1 = 2131165626;
			
			public const int edit_query = 2131165627;
			
			public const int Email = 2131165281;
			
			public const int email = 2131166030;
			
			public const int email_edittext = 2131166031;
			
			public const int empty_clubs_list = 2131166032;
			
			public const int empty_list_layout_text = 2131166033;
			
			public const int emptyList = 2131165628;
			
			public const int emptyListButton = 2131165629;
			
			public const int EmptyListButton = 2131166034;
			
			public const int emptyListImage = 2131165630;
			
			public const int EmptyListImage = 2131166035;
			
			public const int emptyListProgress = 2131165631;
			
			public const int EmptyListProgress = 2131166036;
			
			public const int emptyListText = 2131165632;
			
			public const int EmptyListText = 2131166037;
			
			public const int endBarButton = 2131166038;
			
			public const int EnterAccountButton = 2131165282;
			
			public const int end = 2131165633;
			
			public const int end_padder = 2131165634;
			
			public const int enterAccountButton = 2131166039;
			
			public const int errorText = 2131165635;
			
			public const int Exercise = 2131165283;
			
			public const int exercise = 2131166040;
			
			public const int ExercisePoint = 2131165284;
			
			public const int exercisePoint = 2131166041;
			
			public const int ExercisePointButton = 2131165285;
			
			public const int exercisePointButton = 2131166042;
			
			public const int ExercisePointText = 2131165286;
			
			public const int exercisePointText = 2131166043;
			
			public const int ExitButton = 2131165287;
			
			public const int expanded_menu = 2131165637;
			
			public const int expand_activities_button = 2131165636;
			
			public const int ExpiredDate = 2131165288;
			
			public const int facebookLogin = 2131165638;
			
			public const int facebookLoginFrame = 2131165639;
			
			public const int FaildImage = 2131165290;
			
			public const int FaildRelative = 2131165291;
			
			public const int faildRelative = 2131166044;
			
			public const int FaildText = 2131165292;
			
			public const int faildText = 2131166045;
			
			public const int fakeLoaderImageView = 2131165640;
			
			public const int Favorite = 2131165293;
			
			public const int favorite = 2131166046;
			
			public const int favoritesClubsButton = 2131165641;
			
			public const int favoritesClubsImage = 2131165642;
			
			public const int favoritesClubsText = 2131165643;
			
			public const int filter = 2131165644;
			
			public const int filter_adapter = 2131166047;
			
			public const int filter_adapter_show_check = 2131166048;
			
			public const int filter_adapter_text = 2131166049;
			
			public const int filter_relative = 2131166050;
			
			public const int filter_title = 2131166051;
			
			public const int filterArrow = 2131165645;
			
			public const int FilterImage = 2131165294;
			
			public const int FilterName = 2131165295;
			
			public const int filterName = 2131166052;
			
			public const int FilterRelative = 2131165296;
			
			public const int filterRelative = 2131166053;
			
			public const int filterResult = 2131166054;
			
			public const int filterText = 2131165646;
			
			public const int FilterTitle = 2131165297;
			
			public const int FingerPrintImage = 2131165298;
			
			public const int fingerPrintImage = 2131166055;
			
			public const int FingerPrintText = 2131165299;
			
			public const int fingerPrintText = 2131166056;
			
			public const int Finish = 2131165300;
			
			public const int finish = 2131166057;
			
			public const int FinishFaild = 2131165301;
			
			public const int finishFaild = 2131166058;
			
			public const int finishRegister = 2131165647;
			
			public const int finishRegisterText = 2131166059;
			
			public const int first_answer = 2131166060;
			
			public const int first_name = 2131166061;
			
			public const int first_question = 2131166062;
			
			public const int FirstAnswer = 2131165302;
			
			public const int firstAnswer = 2131166063;
			
			public const int FirstName = 2131165303;
			
			public const int FirstQuestion = 2131165304;
			
			public const int firstQuestion = 2131166064;
			
			public const int FirstQuestionImage = 2131165305;
			
			public const int FirstQuestionRelative = 2131165306;
			
			public const int flipDescription = 2131166065;
			
			public const int flipImage = 2131166066;
			
			public const int fName_edittext = 2131166067;
			
			public const int footerBanner_This = 2131166068;
			
			public const int forever = 2131165648;
			
			public const int ForFriend = 2131165307;
			
			public const int forFriend = 2131166069;
			
			public const int forFriendButton = 2131166070;
			
			public const int forFriendCheck = 2131166071;
			
			public const int ForFriendLayout = 2131165308;
			
			public const int forFriendLayout = 2131166072;
			
			public const int ForFriendText = 2131165309;
			
			public const int ForgetPassword = 2131165312;
			
			public const int forgetPassword = 2131166073;
			
			public const int ForMe = 2131165310;
			
			public const int forMe = 2131166074;
			
			public const int forMeButton = 2131166075;
			
			public const int forMeCheck = 2131166076;
			
			public const int ForMeText = 2131165311;
			
			public const int fragment_container = 2131165649;
			
			public const int Frame = 2131165313;
			
			public const int frame = 2131165650;
			
			public const int FrameBottom = 2131165314;
			
			public const int frameDialog = 2131165651;
			
			public const int frameLayout1 = 2131165652;
			
			public const int frameLayout2 = 2131165653;
			
			public const int frameLayout3 = 2131165654;
			
			public const int frameLineTop = 2131165655;
			
			public const int frameLofIn = 2131165656;
			
			public const int FrameWalletGiftCards = 2131165315;
			
			public const int frameWalletGiftCards = 2131166077;
			
			public const int FreeText1 = 2131165316;
			
			public const int freeText1 = 2131166078;
			
			public const int FreeText2 = 2131165317;
			
			public const int freeText2 = 2131166079;
			
			public const int FreeText3 = 2131165318;
			
			public const int freeText3 = 2131166080;
			
			public const int friendCheck = 2131165657;
			
			public const int FUNCTION = 2131165289;
			
			public const int Gender = 2131165319;
			
			public const int gender_edittext = 2131166081;
			
			public const int genderButton = 2131166082;
			
			public const int gift_card = 2131166083;
			
			public const int gift_image = 2131166084;
			
			public const int GiftCardImage = 2131165320;
			
			public const int giftCardScreen = 2131166085;
			
			public const int GiftCardTo = 2131165321;
			
			public const int GiftImage = 2131165322;
			
			public const int giftImage = 2131166086;
			
			public const int gridCoupons = 2131165658;
			
			public const int gridWalletSalesCoupons = 2131165659;
			
			public const int HelloNameText = 2131165323;
			
			public const int helloNameText = 2131166087;
			
			public const int home = 2131165660;
			
			public const int homeAsUp = 2131165661;
			
			public const int homeCarousel = 2131166088;
			
			public const int homeGrid = 2131166089;
			
			public const int homeGridContainer = 2131166090;
			
			public const int hoorayFrame = 2131165662;
			
			public const int hoorayRelative = 2131165663;
			
			public const int HoorayText = 2131165324;
			
			public const int hoorayText = 2131166091;
			
			public const int HorizontalScrollView = 2131165325;
			
			public const int horizontalScrollView = 2131166092;
			
			public const int HouseNumber = 2131165326;
			
			public const int houseNumber = 2131166093;
			
			public const int Icon = 2131165327;
			
			public const int icon = 2131165664;
			
			public const int icon_group = 2131165665;
			
			public const int icon_only = 2131165666;
			
			public const int IdentityNumberRelative = 2131165328;
			
			public const int IdentityNumberText = 2131165329;
			
			public const int IdentityNumberTitle = 2131165330;
			
			public const int ifRoom = 2131165667;
			
			public const int image = 2131165668;
			
			public const int Image = 2131165331;
			
			public const int image_allClubsImage = 2131166094;
			
			public const int image_club_logo = 2131166095;
			
			public const int image_favoritesClubsImage = 2131166096;
			
			public const int imageEditArrow = 2131166097;
			
			public const int imageView = 2131165669;
			
			public const int ImageView = 2131166098;
			
			public const int imageView1 = 2131165670;
			
			public const int imageView2 = 2131165671;
			
			public const int imageView3 = 2131165672;
			
			public const int imageView4 = 2131165673;
			
			public const int imageViewHolder = 2131166099;
			
			public const int imgScanItem = 2131165674;
			
			public const int imgScannerGif = 2131165675;
			
			public const int incBottomToolBar = 2131166100;
			
			public const int indicator = 2131166101;
			
			public const int info = 2131165676;
			
			public const int information = 2131165677;
			
			public const int informationText = 2131165678;
			
			public const int infoTextViewHolder = 2131166102;
			
			public const int inline = 2131165679;
			
			public const int InputDialogRelativeButtons = 2131165332;
			
			public const int InputDialogScrollScreen = 2131165333;
			
			public const int InputDialogTitleText = 2131165334;
			
			public const int italic = 2131165680;
			
			public const int item_touch_helper_previous_elevation = 2131165681;
			
			public const int JoinSuccessText = 2131165335;
			
			public const int km_login_logo_image = 2131166103;
			
			public const int km_sign_up_confirm_password = 2131166104;
			
			public const int km_sign_up_confirm_password_label = 2131166105;
			
			public const int km_sign_up_pincode = 2131166106;
			
			public const int large = 2131165682;
			
			public const int last_name = 2131166107;
			
			public const int LastName = 2131165336;
			
			public const int LavelsImage = 2131165337;
			
			public const int LayoutConteiner = 2131166108;
			
			public const int layoutFlip = 2131166109;
			
			public const int left = 2131165683;
			
			public const int leftArrow = 2131165684;
			
			public const int left_button = 2131165685;
			
			public const int light = 2131165686;
			
			public const int line1 = 2131165687;
			
			public const int line3 = 2131165688;
			
			public const int LinearButtons = 2131165340;
			
			public const int linearLayout = 2131165691;
			
			public const int linearLayout1 = 2131165692;
			
			public const int linearLayout2 = 2131165693;
			
			public const int linearLayoutInside = 2131165694;
			
			public const int LinearSaveCancelButtons = 2131165341;
			
			public const int lineFrame = 2131165689;
			
			public const int LineGreenOne = 2131165338;
			
			public const int LineGreenTwo = 2131165339;
			
			public const int line_row = 2131165690;
			
			public const int list_view = 2131166110;
			
			public const int listBranches = 2131165695;
			
			public const int listClubPoints = 2131165696;
			
			public const int listClubs = 2131165697;
			
			public const int listFilters = 2131165698;
			
			public const int listMessages = 2131165699;
			
			public const int listMode = 2131165700;
			
			public const int listRowRootView = 2131166111;
			
			public const int listSales = 2131165701;
			
			public const int listSetting = 2131165702;
			
			public const int ListSlideMenu = 2131166112;
			
			public const int listView = 2131166113;
			
			public const int listView1 = 2131166114;
			
			public const int listView_clubs = 2131166115;
			
			public const int listView_Options = 2131166116;
			
			public const int listWalletClubPoints = 2131165703;
			
			public const int listWalletCreditCards = 2131165704;
			
			public const int listWalletGiftCards = 2131165705;
			
			public const int list_item = 2131165706;
			
			public const int lname_edittext = 2131166117;
			
			public const int loadingImage = 2131165707;
			
			public const int loadingProgressBar = 2131165708;
			
			public const int loadingProgressWheel = 2131165709;
			
			public const int LoginButtonGoogle = 2131165343;
			
			public const int LogInText = 2131165342;
			
			public const int logInText = 2131166118;
			
			public const int logo = 2131166119;
			
			public const int logoClub = 2131165710;
			
			public const int LogoImage = 2131165344;
			
			public const int logoImage = 2131166120;
			
			public const int LogoImageRelative = 2131165345;
			
			public const int MailingPermit = 2131165347;
			
			public const int mailingPermit = 2131166121;
			
			public const int main_menu_bottom_bar = 2131165711;
			
			public const int main_menu_container = 2131165712;
			
			public const int MainBottomLayout = 2131166122;
			
			public const int MarginSales = 2131166123;
			
			public const int MarginText = 2131165348;
			
			public const int Massages = 2131165349;
			
			public const int massAgesTextView = 2131166124;
			
			public const int meCheck = 2131165713;
			
			public const int media_actions = 2131165714;
			
			public const int medusaModify_Ok_btn = 2131166125;
			
			public const int menu = 2131165715;
			
			public const int MenuElement_BottomLine = 2131166126;
			
			public const int MenuElement_Image_Item = 2131166127;
			
			public const int MenuElement_Section_Item = 2131166128;
			
			public const int MenuElement_Title_Item = 2131166129;
			
			public const int Message = 2131165350;
			
			public const int message = 2131165716;
			
			public const int MessageBarcode = 2131165351;
			
			public const int messageBarLayout = 2131166130;
			
			public const int messageDelete = 2131165717;
			
			public const int messageDeleteRelative = 2131165718;
			
			public const int MessageFrame = 2131165352;
			
			public const int MessageImgBtn = 2131166131;
			
			public const int MessagePinCode = 2131165353;
			
			public const int MessageRelative = 2131165354;
			
			public const int messageRelative = 2131165719;
			
			public const int messages = 2131166132;
			
			public const int messageSearch = 2131165720;
			
			public const int messagesView = 2131166133;
			
			public const int MessageText = 2131165355;
			
			public const int messageText = 2131166134;
			
			public const int MessageTime = 2131165356;
			
			public const int messageTime = 2131166135;
			
			public const int MessageTxtBtn = 2131166136;
			
			public const int messenger_send_button = 2131165721;
			
			public const int META = 2131165346;
			
			public const int middle = 2131165722;
			
			public const int miniHint = 2131165723;
			
			public const int MobilePhone = 2131165357;
			
			public const int mobilePhone_edittext = 2131166137;
			
			public const int Money = 2131165358;
			
			public const int money = 2131166138;
			
			public const int moreDetails = 2131165724;
			
			public const int multiple = 2131165725;
			
			public const int multiply = 2131165726;
			
			public const int MyButton = 2131165359;
			
			public const int MyStore = 2131165360;
			
			public const int myStore = 2131166139;
			
			public const int NameBranches = 2131165361;
			
			public const int NameClub = 2131165362;
			
			public const int nameClub = 2131165727;
			
			public const int navigationBarTitle = 2131166140;
			
			public const int never = 2131165728;
			
			public const int never_display = 2131165729;
			
			public const int next_button = 2131166141;
			
			public const int next_label = 2131166142;
			
			public const int nextButton = 2131166143;
			
			public const int NextMain = 2131165363;
			
			public const int NextPassword = 2131165364;
			
			public const int NextSecretQuestion = 2131165365;
			
			public const int NextToPay = 2131165366;
			
			public const int no = 2131165730;
			
			public const int none = 2131165731;
			
			public const int normal = 2131165732;
			
			public const int notification_background = 2131165733;
			
			public const int notification_main_column = 2131165734;
			
			public const int notification_main_column_container = 2131165735;
			
			public const int Number = 2131165367;
			
			public const int number_of_branches_text = 2131166144;
			
			public const int NumberBranches = 2131165368;
			
			public const int NumberPoint = 2131165369;
			
			public const int NumberRelative = 2131165370;
			
			public const int Ok = 2131165371;
			
			public const int ok = 2131166145;
			
			public const int Ok_next = 2131166146;
			
			public const int okButton = 2131166147;
			
			public const int OkRelative = 2131165372;
			
			public const int okRelative = 2131166148;
			
			public const int OkTerms = 2131165373;
			
			public const int okTerms = 2131166149;
			
			public const int open_graph = 2131165736;
			
			public const int OrderNowButton = 2131166150;
			
			public const int outlet_photo = 2131166151;
			
			public const int outletName = 2131166152;
			
			public const int page = 2131165737;
			
			public const int pageIndicator = 2131165738;
			
			public const int pager = 2131165739;
			
			public const int Pager = 2131166153;
			
			public const int ParentCustomer = 2131165374;
			
			public const int parentCustomer = 2131166154;
			
			public const int parentDialog = 2131165740;
			
			public const int parentLayout = 2131166155;
			
			public const int parentPanel = 2131165741;
			
			public const int parentRelative = 2131165742;
			
			public const int parentScroll = 2131165743;
			
			public const int ParentScroll = 2131166156;
			
			public const int Password = 2131165375;
			
			public const int password = 2131166157;
			
			public const int password_edittext = 2131166158;
			
			public const int PasswordText = 2131165376;
			
			public const int PayContinueButton = 2131165377;
			
			public const int payContinueButton = 2131166159;
			
			public const int pbScanItemLoading = 2131165744;
			
			public const int Phone = 2131165378;
			
			public const int phone = 2131165745;
			
			public const int picture_item = 2131166160;
			
			public const int PinCode = 2131165379;
			
			public const int pinCode = 2131166161;
			
			public const int PinCodeCancel = 2131165380;
			
			public const int pinCodeCancel = 2131166162;
			
			public const int PinCodeOk = 2131165381;
			
			public const int pinCodeOK = 2131166163;
			
			public const int PinCodeText = 2131165382;
			
			public const int pinCodeText = 2131166164;
			
			public const int Points = 2131165383;
			
			public const int points = 2131166165;
			
			public const int PointsTitle = 2131165384;
			
			public const int pointsTypeBalanceDetailButton = 2131165746;
			
			public const int pointsTypeDescription = 2131166166;
			
			public const int PostalCode = 2131165385;
			
			public const int postalCode = 2131166167;
			
			public const int PreAdvertisming = 2131166168;
			
			public const int preAdvertisming1 = 2131165747;
			
			public const int preAdvertisming2 = 2131165748;
			
			public const int PreAdvertisming2 = 2131166169;
			
			public const int PreferredSegmentButton = 2131165386;
			
			public const int PreferredSegmentframeLayout1 = 2131165390;
			
			public const int PreferredSegmentHeader = 2131165387;
			
			public const int preferredSegmentHeader = 2131166170;
			
			public const int preferredSegmentRelativeLayout = 2131166171;
			
			public const int PreferredSegmentText = 2131165388;
			
			public const int preferredSegmentText = 2131166172;
			
			public const int PreferredSegmentText2 = 2131165389;
			
			public const int preferredSegmentText2 = 2131166173;
			
			public const int PrivacyPolicy = 2131165391;
			
			public const int privacyPolicy = 2131166174;
			
			public const int progress_bar = 2131165749;
			
			public const int progress_circular = 2131165750;
			
			public const int progress_horizontal = 2131165751;
			
			public const int progressBar = 2131166175;
			
			public const int promo_image_view = 2131166176;
			
			public const int proximity_message_checkbox = 2131166177;
			
			public const int question = 2131165752;
			
			public const int QuestionButtonDialog = 2131165392;
			
			public const int questionsList = 2131165753;
			
			public const int radio = 2131165754;
			
			public const int Read = 2131165393;
			
			public const int read = 2131166178;
			
			public const int ReadCheckBox = 2131165394;
			
			public const int readCheckBox = 2131166179;
			
			public const int ReadCheckBoxRelative = 2131165395;
			
			public const int readCheckBoxRelative = 2131166180;
			
			public const int rectangleLayout = 2131166181;
			
			public const int recyclerView = 2131165755;
			
			public const int RecyclerView = 2131166182;
			
			public const int RegisterText = 2131165396;
			
			public const int registerText = 2131166183;
			
			public const int regulation_checkBox = 2131166184;
			
			public const int regulation_document = 2131166185;
			
			public const int regulationText = 2131166186;
			
			public const int regulationTextButton = 2131166187;
			
			public const int relative = 2131165756;
			
			public const int relativeAggregate = 2131165757;
			
			public const int RelativeBorderList = 2131165397;
			
			public const int RelativeButtons = 2131165398;
			
			public const int RelativeCard = 2131165399;
			
			public const int relativeClub = 2131165758;
			
			public const int relativeConnect = 2131165759;
			
			public const int relativeExercise = 2131165760;
			
			public const int RelativeFacebookPost = 2131165400;
			
			public const int relativeLayout1 = 2131165761;
			
			public const int relativePreferredSegment = 2131165762;
			
			public const int RelativeSaveNext = 2131165401;
			
			public const int relativeScroll = 2131165763;
			
			public const int RelativeTextCoupons = 2131165402;
			
			public const int relativeValidity = 2131165764;
			
			public const int RelativeWalletGiftCards = 2131165403;
			
			public const int RelativeWalletSalesCoupon = 2131165404;
			
			public const int remove_me_from_point_app = 2131166188;
			
			public const int RemoveMeFromPointApp = 2131165405;
			
			public const int replace = 2131165765;
			
			public const int replaceIcon = 2131165766;
			
			public const int replaceText = 2131165767;
			
			public const int requestFocus1 = 2131165768;
			
			public const int RequestSuccessImage = 2131165406;
			
			public const int restore_password = 2131166189;
			
			public const int restorePassword = 2131165769;
			
			public const int RestorePincode = 2131165407;
			
			public const int restorePincode = 2131166190;
			
			public const int RestoreText = 2131165408;
			
			public const int restoreText = 2131166191;
			
			public const int RetailChainsImage = 2131165409;
			
			public const int retailChainsImage = 2131166192;
			
			public const int retailchainsImage = 2131166193;
			
			public const int RetailChainsRelative = 2131165410;
			
			public const int Return = 2131165411;
			
			public const int ReturnButton = 2131165412;
			
			public const int returnButton = 2131166194;
			
			public const int returnText = 2131166195;
			
			public const int right = 2131165770;
			
			public const int rightArrow = 2131165771;
			
			public const int right_button = 2131165772;
			
			public const int right_icon = 2131165773;
			
			public const int right_side = 2131165774;
			
			public const int root = 2131166196;
			
			public const int rootView = 2131165775;
			
			public const int saleDetailsFrame = 2131166197;
			
			public const int Sales = 2131165415;
			
			public const int sales = 2131166198;
			
			public const int sales_filter_clear_button = 2131166199;
			
			public const int sales_filter_list_view = 2131166200;
			
			public const int sales_filter_ok_button = 2131166201;
			
			public const int SalesCouponsText = 2131165416;
			
			public const int SalesImage = 2131165417;
			
			public const int salesList = 2131165776;
			
			public const int SalesRecycler = 2131165418;
			
			public const int SalesText = 2131165419;
			
			public const int Save = 2131165420;
			
			public const int save_medusa_info = 2131166202;
			
			public const int saveButton = 2131166203;
			
			public const int SaveNext = 2131165421;
			
			public const int saveNext_relative = 2131166204;
			
			public const int SaveNextRelative = 2131165422;
			
			public const int scanCameraImage = 2131166205;
			
			public const int scanner_header_layout = 2131165777;
			
			public const int scanner_layout = 2131165778;
			
			public const int Scissors = 2131165423;
			
			public const int scissorsIcon = 2131165779;
			
			public const int screen = 2131165780;
			
			public const int Scroll = 2131165424;
			
			public const int scroll = 2131166206;
			
			public const int scrollConnect = 2131165781;
			
			public const int scrollIndicatorDown = 2131165782;
			
			public const int scrollIndicatorUp = 2131165783;
			
			public const int scrollLayout = 2131165784;
			
			public const int ScrollScreen = 2131165425;
			
			public const int scrollScreen = 2131166207;
			
			public const int ScrollText = 2131165426;
			
			public const int scrollView = 2131165785;
			
			public const int scrollView1 = 2131165786;
			
			public const int search_edit = 2131166208;
			
			public const int search_relative = 2131166209;
			
			public const int search_title = 2131166210;
			
			public const int SearchEdit = 2131165427;
			
			public const int SearchImage = 2131165428;
			
			public const int SearchRelative = 2131165429;
			
			public const int searchRelative = 2131165787;
			
			public const int SearchTitle = 2131165430;
			
			public const int searchView1 = 2131165788;
			
			public const int search_badge = 2131165789;
			
			public const int search_bar = 2131165790;
			
			public const int search_button = 2131165791;
			
			public const int search_close_btn = 2131165792;
			
			public const int search_edit_frame = 2131165793;
			
			public const int search_go_btn = 2131165794;
			
			public const int search_mag_icon = 2131165795;
			
			public const int search_plate = 2131165796;
			
			public const int search_src_text = 2131165797;
			
			public const int search_view = 2131165798;
			
			public const int search_voice_btn = 2131165799;
			
			public const int second_title = 2131166211;
			
			public const int SecondAnswer = 2131165431;
			
			public const int select_dialog_listview = 2131165800;
			
			public const int senderName = 2131166212;
			
			public const int SendSmsAgain = 2131165432;
			
			public const int sendSmsAgainText = 2131166213;
			
			public const int separatorLine = 2131165801;
			
			public const int SerialCard = 2131165433;
			
			public const int settings_list = 2131165802;
			
			public const int settingsListView = 2131166214;
			
			public const int SHIFT = 2131165413;
			
			public const int shortcut = 2131165804;
			
			public const int short_title = 2131165803;
			
			public const int shortTitle = 2131166215;
			
			public const int showCustom = 2131165805;
			
			public const int showHome = 2131165806;
			
			public const int showTitle = 2131165807;
			
			public const int single = 2131165808;
			
			public const int small = 2131165809;
			
			public const int SoundNotificationButton = 2131165434;
			
			public const int SoundNotificationMessage = 2131165435;
			
			public const int soundNotificationMessage = 2131166216;
			
			public const int SoundNotificationMessageName = 2131165436;
			
			public const int soundNotificationMessageName = 2131166217;
			
			public const int Space = 2131165437;
			
			public const int space = 2131165810;
			
			public const int spacer = 2131165811;
			
			public const int SplashRelativeLayout = 2131165438;
			
			public const int split_action_bar = 2131165812;
			
			public const int src_atop = 2131165813;
			
			public const int src_in = 2131165814;
			
			public const int src_over = 2131165815;
			
			public const int standard = 2131165816;
			
			public const int startBarButton = 2131166218;
			
			public const int StatusImage = 2131165439;
			
			public const int StatusProgress = 2131165440;
			
			public const int status_bar_latest_event_content = 2131165817;
			
			public const int submenuarrow = 2131165820;
			
			public const int submit_area = 2131165821;
			
			public const int sub_title = 2131165818;
			
			public const int sub_title_text = 2131165819;
			
			public const int SuccessDetails = 2131165441;
			
			public const int successDetails = 2131166219;
			
			public const int SuccessfullyRegisterText = 2131165445;
			
			public const int successfullyRegisterText = 2131166220;
			
			public const int SuccessImage = 2131165442;
			
			public const int SuccessRelative = 2131165443;
			
			public const int successRelative = 2131166221;
			
			public const int SuccessText = 2131165444;
			
			public const int successText = 2131166222;
			
			public const int switcher = 2131165823;
			
			public const int switch_retail_chain = 2131165822;
			
			public const int SYM = 2131165414;
			
			public const int tabMode = 2131165824;
			
			public const int tag_transition_group = 2131165825;
			
			public const int text = 2131165826;
			
			public const int text2 = 2131165827;
			
			public const int text_allClubsText = 2131166223;
			
			public const int text_approval_conditions = 2131166224;
			
			public const int text_approval_message = 2131166225;
			
			public const int text_approval_proximity_message = 2131166226;
			
			public const int text_club_name = 2131166227;
			
			public const int text_favoritesClubsText = 2131166228;
			
			public const int text_NoResult = 2131166229;
			
			public const int text_search_clubs = 2131166230;
			
			public const int textApproval = 2131165828;
			
			public const int textApprovalConditions = 2131166231;
			
			public const int textCenter = 2131165829;
			
			public const int textMessage = 2131165830;
			
			public const int textProximityNotifications = 2131165831;
			
			public const int textRegulation = 2131165832;
			
			public const int textSpacerNoButtons = 2131165833;
			
			public const int textSpacerNoTitle = 2131165834;
			
			public const int textView = 2131165835;
			
			public const int TextView = 2131166232;
			
			public const int textView1 = 2131165836;
			
			public const int textview_accounttype = 2131166233;
			
			public const int textViewBelow = 2131165837;
			
			public const int TextViewGone = 2131165446;
			
			public const int textViewStatus = 2131165838;
			
			public const int tf_email = 2131166234;
			
			public const int tf_first_name = 2131166235;
			
			public const int tf_last_name = 2131166236;
			
			public const int tf_mobile_phone = 2131166237;
			
			public const int tf_user_id = 2131166238;
			
			public const int ThirdAnswer = 2131165447;
			
			public const int time = 2131165839;
			
			public const int TimeText = 2131165448;
			
			public const int title = 2131165840;
			
			public const int Title = 2131165449;
			
			public const int title_approval = 2131166239;
			
			public const int title_question = 2131166240;
			
			public const int titleApproval = 2131165841;
			
			public const int TitleCaption = 2131165450;
			
			public const int titleCaptionImage = 2131165842;
			
			public const int TitleCaptionImage = 2131166241;
			
			public const int titleDetails = 2131165843;
			
			public const int titleDividerNoCustom = 2131165844;
			
			public const int titleQuestion = 2131165845;
			
			public const int TitleText = 2131165451;
			
			public const int title_row = 2131165846;
			
			public const int title_template = 2131165847;
			
			public const int title_text = 2131165848;
			
			public const int titleText = 2131166242;
			
			public const int titleTxt = 2131166243;
			
			public const int To = 2131165452;
			
			public const int toolbar_actionbar = 2131165849;
			
			public const int toolbarTitleUsername = 2131166244;
			
			public const int top = 2131165850;
			
			public const int topPanel = 2131165851;
			
			public const int topRelative = 2131165852;
			
			public const int TopSpace = 2131165455;
			
			public const int ToPurchase = 2131165453;
			
			public const int totalPoints = 2131166245;
			
			public const int ToText = 2131165454;
			
			public const int TryAgain = 2131165456;
			
			public const int tryAgain = 2131166246;
			
			public const int txtItemScanDescription = 2131165853;
			
			public const int txtLogo = 2131165854;
			
			public const int uniform = 2131165855;
			
			public const int unknown = 2131165856;
			
			public const int unknown_user_button = 2131165857;
			
			public const int up = 2131165858;
			
			public const int UpdatedInformationTime = 2131165457;
			
			public const int updatedInformationTime = 2131166247;
			
			public const int UpdatedInformationTimeText = 2131165458;
			
			public const int updatedInformationTimeText = 2131166248;
			
			public const int useLogo = 2131165859;
			
			public const int UserId = 2131165459;
			
			public const int userId = 2131166249;
			
			public const int userId_id_edittext = 2131166250;
			
			public const int UserIdHint = 2131165460;
			
			public const int userIdHint = 2131166251;
			
			public const int UserIdRelative = 2131165461;
			
			public const int userIdView = 2131166252;
			
			public const int userLoginDetails = 2131165860;
			
			public const int UserPasswordRelative = 2131165462;
			
			public const int user_button = 2131165861;
			
			public const int user_image = 2131165862;
			
			public const int user_name = 2131165863;
			
			public const int validation_answer = 2131166253;
			
			public const int validation_question = 2131166254;
			
			public const int validationAnswer = 2131165864;
			
			public const int validationQuestion = 2131165865;
			
			public const int Validity = 2131165463;
			
			public const int validity = 2131166255;
			
			public const int validityDate = 2131165866;
			
			public const int valueCoupon = 2131165867;
			
			public const int verticalSeparator = 2131165868;
			
			public const int videoView = 2131166256;
			
			public const int videoView1 = 2131165869;
			
			public const int viewAddGiftCardRowItem_ImageViewLogo = 2131166257;
			
			public const int viewAddGiftCardRowItem_TextViewName = 2131166258;
			
			public const int ViewContainer_WebView = 2131166259;
			
			public const int ViewGiftCard = 2131165464;
			
			public const int viewGiftCard = 2131166260;
			
			public const int WaitMessage = 2131165465;
			
			public const int Wallet = 2131165466;
			
			public const int wallet = 2131166261;
			
			public const int wallet_credit_cards_current = 2131166262;
			
			public const int wallet_credit_cards_current_text = 2131166263;
			
			public const int wallet_gift_cards_current = 2131166264;
			
			public const int wallet_gift_cards_current_text = 2131166265;
			
			public const int wallet_gift_cards_img = 2131166266;
			
			public const int wallet_points_current = 2131166267;
			
			public const int wallet_points_current_text = 2131166268;
			
			public const int wallet_sales_coupons_adapter_coupon_image = 2131166269;
			
			public const int wallet_sales_coupons_adapter_details = 2131166270;
			
			public const int wallet_sales_coupons_adapter_logo = 2131166271;
			
			public const int wallet_sales_coupons_adapter_relative = 2131166272;
			
			public const int wallet_sales_coupons_current = 2131166273;
			
			public const int wallet_sales_coupons_current_text = 2131166274;
			
			public const int wallet_sales_coupons_filter_relative = 2131166275;
			
			public const int wallet_sales_coupons_filter_result2 = 2131166276;
			
			public const int wallet_sales_coupons_search_edit = 2131166277;
			
			public const int walletAddGiftCard = 2131166278;
			
			public const int walletBuyGiftCard = 2131166279;
			
			public const int WalletClubPoints = 2131165467;
			
			public const int WalletClubPointsImage = 2131165468;
			
			public const int walletClubPointsRelative = 2131166280;
			
			public const int WalletClubPointsText = 2131165469;
			
			public const int walletClubPointsText = 2131166281;
			
			public const int WalletCreditCards = 2131165470;
			
			public const int WalletCreditCardsImage = 2131165471;
			
			public const int walletCreditCardsRelative = 2131166282;
			
			public const int WalletCreditCardsText = 2131165472;
			
			public const int walletCreditCardsText = 2131166283;
			
			public const int walletDescription = 2131166284;
			
			public const int WalletFrame = 2131165473;
			
			public const int WalletGiftCards = 2131165474;
			
			public const int WalletGiftCardsImage = 2131165475;
			
			public const int walletGiftCardsListView = 2131166285;
			
			public const int walletGiftCardsName = 2131166286;
			
			public const int walletGiftCardsRelative = 2131166287;
			
			public const int WalletGiftCardsText = 2131165476;
			
			public const int walletGiftCardsText = 2131166288;
			
			public const int walletLayout = 2131166289;
			
			public const int walletListView = 2131166290;
			
			public const int WalletName = 2131165477;
			
			public const int WalletRelative = 2131165478;
			
			public const int WalletSalesCoupons = 2131165479;
			
			public const int WalletSalesCouponsImage = 2131165480;
			
			public const int walletSalesCouponsRelative = 2131166291;
			
			public const int WalletSalesCouponsText = 2131165481;
			
			public const int walletSalesCouponsText = 2131166292;
			
			public const int WalletText = 2131165482;
			
			public const int walletTextView = 2131166293;
			
			public const int WalletTxtBtn = 2131166294;
			
			public const int webDescripsion = 2131166295;
			
			public const int webLayout = 2131166296;
			
			public const int WebPay = 2131165483;
			
			public const int webview = 2131165870;
			
			public const int WebView = 2131166297;
			
			public const int webView = 2131166298;
			
			public const int welcome_register_textview = 2131166299;
			
			public const int WelcomeRegisterText = 2131165484;
			
			public const int wide = 2131165871;
			
			public const int withText = 2131165872;
			
			public const int wrap_content = 2131165873;
			
			public const int wrongImage = 2131165874;
			
			public const int wrongImageView = 2131166300;
			
			public const int yes = 2131165875;
			
			public const int YouCanAddBlessing = 2131165485;
			
			public const int YouChoosePurchase = 2131165486;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			public const int abc_config_activityDefaultDur = 2131230720;
			
			public const int abc_config_activityShortDur = 2131230721;
			
			public const int cancel_button_image_alpha = 2131230722;
			
			public const int config_tooltipAnimTime = 2131230723;
			
			public const int google_play_services_version = 2131230724;
			
			public const int status_bar_notification_info_maxnum = 2131230725;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
	}
}
#pragma warning restore 1591
