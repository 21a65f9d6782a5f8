#pragma warning disable 1591

namespace ValreZo
{
	public partial class Resource
	{
		
		public class Layout
		{
			
			// aapt resource value: 0x7f090000
			public const int abc_action_bar_title_item = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int abc_action_bar_up_container = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_action_menu_item_layout = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int abc_action_menu_layout = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int abc_action_mode_bar = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int abc_action_mode_close_item_material = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int abc_activity_chooser_view = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int abc_activity_chooser_view_list_item = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int abc_alert_dialog_button_bar_material = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int abc_alert_dialog_material = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int abc_alert_dialog_title_material = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int abc_dialog_title_material = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int abc_expanded_menu_layout = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int abc_list_menu_item_checkbox = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int abc_list_menu_item_icon = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int abc_list_menu_item_layout = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int abc_list_menu_item_radio = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int abc_popup_menu_header_item_layout = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int abc_popup_menu_item_layout = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int abc_screen_content_include = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int abc_screen_simple = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int abc_screen_simple_overlay_action_mode = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int abc_screen_toolbar = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int abc_search_dropdown_item_icons_2line = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int abc_search_view = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int abc_select_dialog_material = 2131296281;
			
			// aapt resource value: 0x7f0900f1
			public const int AboutApp = 2131296497;
			
			// aapt resource value: 0x7f0900f2
			public const int AboutAppLTR = 2131296498;
			
			// aapt resource value: 0x7f0900f3
			public const int AboutRowItem = 2131296499;
			
			// aapt resource value: 0x7f0900f4
			public const int AboutRowItemLTR = 2131296500;
			
			// aapt resource value: 0x7f0900f5
			public const int activity_addgiftcard = 2131296501;
			
			// aapt resource value: 0x7f0900f6
			public const int activity_addgiftcard_rtl = 2131296502;
			
			// aapt resource value: 0x7f0900f7
			public const int activity_addgiftcard_srt_list_view = 2131296503;
			
			// aapt resource value: 0x7f0900f8
			public const int activity_addgiftcard_srt_list_view_rtl = 2131296504;
			
			// aapt resource value: 0x7f0900f9
			public const int activity_buygiftcard_srt_blessing = 2131296505;
			
			// aapt resource value: 0x7f0900fa
			public const int activity_buygiftcard_srt_blessing_rtl = 2131296506;
			
			// aapt resource value: 0x7f0900fb
			public const int activity_categorypicker = 2131296507;
			
			// aapt resource value: 0x7f0900fc
			public const int activity_categorypicker_rtl = 2131296508;
			
			// aapt resource value: 0x7f0900fd
			public const int activity_fake_hone = 2131296509;
			
			// aapt resource value: 0x7f0900fe
			public const int activity_forgetpassword = 2131296510;
			
			// aapt resource value: 0x7f0900ff
			public const int activity_forgetpassword_ltr = 2131296511;
			
			// aapt resource value: 0x7f09001a
			public const int activity_fragment = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int activity_fragmentLTR = 2131296283;
			
			// aapt resource value: 0x7f090100
			public const int activity_log_inLayout = 2131296512;
			
			// aapt resource value: 0x7f090101
			public const int activity_log_inLayout_RTL = 2131296513;
			
			// aapt resource value: 0x7f090102
			public const int activity_order_now_chain = 2131296514;
			
			// aapt resource value: 0x7f090103
			public const int activity_order_now_chain_l = 2131296515;
			
			// aapt resource value: 0x7f090104
			public const int activity_prepayment_paymant = 2131296516;
			
			// aapt resource value: 0x7f090105
			public const int activity_prepayment_paymant_l = 2131296517;
			
			// aapt resource value: 0x7f090106
			public const int activity_register_email = 2131296518;
			
			// aapt resource value: 0x7f090107
			public const int activity_register_email_ltr = 2131296519;
			
			// aapt resource value: 0x7f090108
			public const int activity_register_password = 2131296520;
			
			// aapt resource value: 0x7f090109
			public const int activity_register_password_ltr = 2131296521;
			
			// aapt resource value: 0x7f09010a
			public const int activity_succes_web_paymant = 2131296522;
			
			// aapt resource value: 0x7f09010b
			public const int activity_succes_web_paymant_l = 2131296523;
			
			// aapt resource value: 0x7f09010c
			public const int activity_web_paymant = 2131296524;
			
			// aapt resource value: 0x7f09010d
			public const int activity_web_paymant_l = 2131296525;
			
			// aapt resource value: 0x7f09001c
			public const int activity_webview = 2131296284;
			
			// aapt resource value: 0x7f09010e
			public const int adapter_filter = 2131296526;
			
			// aapt resource value: 0x7f09010f
			public const int adapter_filter_rtl = 2131296527;
			
			// aapt resource value: 0x7f09001d
			public const int adapter_list_setting = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int adapter_list_settingLTR = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int AdapterAddGiftCardBranchesLayout = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int AdapterAddGiftCardBranchesLayoutLTR = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int AdapterCardLayout = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int AdapterCardLayoutLTR = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int AdapterClubsLayout = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int AdapterClubsLayoutLTR = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int AdapterClubsLTR = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int AdapterCouponDialog = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int AdapterCouponDialogLTR = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int AdapterFilterLayout = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int AdapterFilterLayoutLTR = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int AdapterMainFragmentLayout = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int AdapterMainFragmentLayoutLTR = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int AdapterMessageLayout = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int AdapterMessageLayoutLTR = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int AdapterSalesCouponsTextLayout = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int AdapterSalesCouponsTextLayoutLTR = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int AdapterSalesFragmentLayout = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int AdapterSalesFragmentLayoutLTR = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int AdapterSalesLayout = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int AdapterSalesLayoutLTR = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int AdapterWalletClubPointsLayout = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int AdapterWalletClubPointsLayoutLTR = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int AdapterWalletCreditCardsEditLayout = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int AdapterWalletCreditCardsEditLayoutLTR = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int AdapterWalletCreditCardsLayout = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int AdapterWalletCreditCardsLayoutLTR = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int AdapterWalletGiftCardsLayout = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int AdapterWalletGiftCardsLayoutLTR = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int AdapterWalletSalesCouponsLayout = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int AdapterWalletSalesCouponsLayoutLTR = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int AddClubDetailsLayout = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int AddClubDetailsLayoutLTR = 2131296319;
			
			// aapt resource value: 0x7f090110
			public const int AddClubDetailsLTRPage = 2131296528;
			
			// aapt resource value: 0x7f090111
			public const int AddClubDetailsPage = 2131296529;
			
			// aapt resource value: 0x7f090040
			public const int AddGiftCardBranchesLayout = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int AddGiftCardBranchesLayoutLTR = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int AddGiftCardLayout = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int AddGiftCardLayoutLTR = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int adpater_scan_item = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int AppStudioLayout = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int AppStudioLayoutLTR = 2131296326;
			
			// aapt resource value: 0x7f090112
			public const int audio_advertising = 2131296530;
			
			// aapt resource value: 0x7f090047
			public const int AudioAdvertisingLayout = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int AudioAdvertisingLayoutLTR = 2131296328;
			
			// aapt resource value: 0x7f090113
			public const int benefitgiftcard_page = 2131296531;
			
			// aapt resource value: 0x7f090114
			public const int benefitgiftcard_page_rtl = 2131296532;
			
			// aapt resource value: 0x7f090115
			public const int BottomToolBar = 2131296533;
			
			// aapt resource value: 0x7f090049
			public const int BottomToolBatLayout = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int BottomToolBatLayoutLTR = 2131296330;
			
			// aapt resource value: 0x7f090116
			public const int branches_row = 2131296534;
			
			// aapt resource value: 0x7f090117
			public const int branches_row_l = 2131296535;
			
			// aapt resource value: 0x7f09004b
			public const int BuyGiftCardBlessingLayout = 2131296331;
			
			// aapt resource value: 0x7f09004c
			public const int BuyGiftCardBlessingLayoutLTR = 2131296332;
			
			// aapt resource value: 0x7f090118
			public const int Cards = 2131296536;
			
			// aapt resource value: 0x7f09004d
			public const int CardsLayout = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int CardsLayoutLTR = 2131296334;
			
			// aapt resource value: 0x7f090119
			public const int CardsRtl = 2131296537;
			
			// aapt resource value: 0x7f09011a
			public const int CarouselItemLayoutLTR = 2131296538;
			
			// aapt resource value: 0x7f09011b
			public const int cell_cross_item = 2131296539;
			
			// aapt resource value: 0x7f09011c
			public const int cell_sales = 2131296540;
			
			// aapt resource value: 0x7f09004f
			public const int ClubPointsLayout = 2131296335;
			
			// aapt resource value: 0x7f09011d
			public const int ClubPointsLayout_RTL = 2131296541;
			
			// aapt resource value: 0x7f090050
			public const int ClubPointsLayoutLTR = 2131296336;
			
			// aapt resource value: 0x7f09011e
			public const int ClubPointsListItem = 2131296542;
			
			// aapt resource value: 0x7f09011f
			public const int ClubPointsListItem_RTL = 2131296543;
			
			// aapt resource value: 0x7f090120
			public const int clubs_layout = 2131296544;
			
			// aapt resource value: 0x7f090121
			public const int clubs_layout_rtl = 2131296545;
			
			// aapt resource value: 0x7f090122
			public const int clubs_list_layout = 2131296546;
			
			// aapt resource value: 0x7f090123
			public const int clubs_list_layout_rtl = 2131296547;
			
			// aapt resource value: 0x7f090051
			public const int ClubsLayout = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int ClubsLayoutLTR = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int com_facebook_activity_layout = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int com_facebook_device_auth_dialog_fragment = 2131296340;
			
			// aapt resource value: 0x7f090055
			public const int com_facebook_login_fragment = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int com_facebook_smart_device_dialog_fragment = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int com_facebook_tooltip_bubble = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int ComboBoxDialogLayout = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int ComboBoxDialogLayoutLTR = 2131296345;
			
			// aapt resource value: 0x7f090124
			public const int ComboBoxDialogRowView = 2131296548;
			
			// aapt resource value: 0x7f090125
			public const int ComboBoxDialogView = 2131296549;
			
			// aapt resource value: 0x7f09005a
			public const int ComboBoxRowLayout = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int ComboBoxRowLayoutLTR = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int ConnectClubLayout = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int ConnectClubLayoutLTR = 2131296349;
			
			// aapt resource value: 0x7f090126
			public const int coupon_information_dialog = 2131296550;
			
			// aapt resource value: 0x7f090127
			public const int coupon_list_view = 2131296551;
			
			// aapt resource value: 0x7f090128
			public const int coupon_list_view_rtl = 2131296552;
			
			// aapt resource value: 0x7f09005e
			public const int CouponDialog = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int CouponDialogLTR = 2131296351;
			
			// aapt resource value: 0x7f090129
			public const int coupons_page = 2131296553;
			
			// aapt resource value: 0x7f09012a
			public const int coupons_page_rtl = 2131296554;
			
			// aapt resource value: 0x7f090060
			public const int CouponsLayout = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int CouponsLayoutLTR = 2131296353;
			
			// aapt resource value: 0x7f09012b
			public const int CreditCardListRow_LTR = 2131296555;
			
			// aapt resource value: 0x7f09012c
			public const int CreditCardListRow_RTL = 2131296556;
			
			// aapt resource value: 0x7f090062
			public const int CustomActionBar = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int CustomActionBarLTR = 2131296355;
			
			// aapt resource value: 0x7f090064
			public const int CustomAlertMessage = 2131296356;
			
			// aapt resource value: 0x7f090065
			public const int CustomAlertMessageLTR = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int CustomEditText = 2131296358;
			
			// aapt resource value: 0x7f090067
			public const int CustomEditTextLTR = 2131296359;
			
			// aapt resource value: 0x7f09012d
			public const int CustomEditTextRTL = 2131296557;
			
			// aapt resource value: 0x7f09012e
			public const int details_clubs = 2131296558;
			
			// aapt resource value: 0x7f09012f
			public const int details_clubs_rtl = 2131296559;
			
			// aapt resource value: 0x7f090068
			public const int DetailsClubLayout = 2131296360;
			
			// aapt resource value: 0x7f090069
			public const int DetailsClubLayoutLTR = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int dialog_input = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int dialog_navigation_text = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int dialog_progress_text = 2131296364;
			
			// aapt resource value: 0x7f09006d
			public const int DisconnectdLayout = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int DisconnectdLayoutLTR = 2131296366;
			
			// aapt resource value: 0x7f09006f
			public const int DrawerListItemLayout = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int DrawerListItemLayoutLTR = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int DrawerListSectionLayout = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int DrawerListSectionLayoutLTR = 2131296370;
			
			// aapt resource value: 0x7f090130
			public const int edit_details_user = 2131296560;
			
			// aapt resource value: 0x7f090131
			public const int edit_details_user_rtl = 2131296561;
			
			// aapt resource value: 0x7f090073
			public const int EditDetailsUserLayout = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int EditDetailsUserLayoutLTR = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int EditEmailUserLayout = 2131296373;
			
			// aapt resource value: 0x7f090076
			public const int EditEmailUserLayoutLTR = 2131296374;
			
			// aapt resource value: 0x7f090132
			public const int filter_adapter = 2131296562;
			
			// aapt resource value: 0x7f090133
			public const int filter_adapter_rtl = 2131296563;
			
			// aapt resource value: 0x7f090077
			public const int FilterLayout = 2131296375;
			
			// aapt resource value: 0x7f090134
			public const int FilterLayout_RTL = 2131296564;
			
			// aapt resource value: 0x7f090078
			public const int FilterLayoutLTR = 2131296376;
			
			// aapt resource value: 0x7f090135
			public const int FilterListItem = 2131296565;
			
			// aapt resource value: 0x7f090136
			public const int FilterListItem_RTL = 2131296566;
			
			// aapt resource value: 0x7f090079
			public const int ForgetPasswordLayout = 2131296377;
			
			// aapt resource value: 0x7f09007a
			public const int ForgetPasswordLayoutLTR = 2131296378;
			
			// aapt resource value: 0x7f09007b
			public const int fragment_main = 2131296379;
			
			// aapt resource value: 0x7f09007c
			public const int fragment_mainLTR = 2131296380;
			
			// aapt resource value: 0x7f090137
			public const int fragment_sales = 2131296567;
			
			// aapt resource value: 0x7f090138
			public const int fragment_sales_ltr = 2131296568;
			
			// aapt resource value: 0x7f09007d
			public const int fragment_setting = 2131296381;
			
			// aapt resource value: 0x7f09007e
			public const int fragment_settingLTR = 2131296382;
			
			// aapt resource value: 0x7f090139
			public const int fragment_settings_user = 2131296569;
			
			// aapt resource value: 0x7f09013a
			public const int fragment_settings_user_ltr = 2131296570;
			
			// aapt resource value: 0x7f09013b
			public const int FragmentMain = 2131296571;
			
			// aapt resource value: 0x7f09013c
			public const int FragmentMainRTL = 2131296572;
			
			// aapt resource value: 0x7f09007f
			public const int GenericGridElementLayout = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int GenericGridElementLayoutLTR = 2131296384;
			
			// aapt resource value: 0x7f09013d
			public const int GenericMainNavigationBar = 2131296573;
			
			// aapt resource value: 0x7f090081
			public const int HomeFragmentLayout = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int HomeFragmentLayoutLTR = 2131296386;
			
			// aapt resource value: 0x7f09013e
			public const int HomeLayoutLTR = 2131296574;
			
			// aapt resource value: 0x7f09013f
			public const int HomeLayoutRTL = 2131296575;
			
			// aapt resource value: 0x7f090083
			public const int HoorayLayout = 2131296387;
			
			// aapt resource value: 0x7f090140
			public const int hoorayLayout = 2131296576;
			
			// aapt resource value: 0x7f090084
			public const int HoorayLayoutLTR = 2131296388;
			
			// aapt resource value: 0x7f090141
			public const int hoorayLayoutRTL = 2131296577;
			
			// aapt resource value: 0x7f090142
			public const int IdentityNumberContentView = 2131296578;
			
			// aapt resource value: 0x7f090085
			public const int IdentityNumberLayout = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int IdentityNumberLayoutLTR = 2131296390;
			
			// aapt resource value: 0x7f090143
			public const int IdentityNumberRTLContentView = 2131296579;
			
			// aapt resource value: 0x7f090144
			public const int items_sales = 2131296580;
			
			// aapt resource value: 0x7f090145
			public const int items_sales_ltr = 2131296581;
			
			// aapt resource value: 0x7f090146
			public const int ListElementsDialog = 2131296582;
			
			// aapt resource value: 0x7f090087
			public const int loading = 2131296391;
			
			// aapt resource value: 0x7f090088
			public const int loadingimage = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int loadingprogress = 2131296393;
			
			// aapt resource value: 0x7f09008a
			public const int LogInLayout = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int LogInLayoutLTR = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int Main = 2131296396;
			
			// aapt resource value: 0x7f090147
			public const int Main_RTL = 2131296583;
			
			// aapt resource value: 0x7f09008d
			public const int MainActivityLayout = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int MainActivityLayoutLTR = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int MainFragmentLayout = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int MainFragmentLayoutLTR = 2131296400;
			
			// aapt resource value: 0x7f090091
			public const int MainLTR = 2131296401;
			
			// aapt resource value: 0x7f090148
			public const int MainNavigationBar = 2131296584;
			
			// aapt resource value: 0x7f090149
			public const int MessageCampaignDialog = 2131296585;
			
			// aapt resource value: 0x7f090092
			public const int MessageLayout = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int MessageLayoutLTR = 2131296403;
			
			// aapt resource value: 0x7f09014a
			public const int messages_fragment = 2131296586;
			
			// aapt resource value: 0x7f09014b
			public const int messages_fragment_rtl = 2131296587;
			
			// aapt resource value: 0x7f09014c
			public const int messages_item_read = 2131296588;
			
			// aapt resource value: 0x7f09014d
			public const int MessagesCell = 2131296589;
			
			// aapt resource value: 0x7f09014e
			public const int MessagesCellHebrew = 2131296590;
			
			// aapt resource value: 0x7f090094
			public const int messenger_button_send_blue_large = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int messenger_button_send_blue_round = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int messenger_button_send_blue_small = 2131296406;
			
			// aapt resource value: 0x7f090097
			public const int messenger_button_send_white_large = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int messenger_button_send_white_round = 2131296408;
			
			// aapt resource value: 0x7f090099
			public const int messenger_button_send_white_small = 2131296409;
			
			// aapt resource value: 0x7f09014f
			public const int new_pincode = 2131296591;
			
			// aapt resource value: 0x7f090150
			public const int new_pincode_rtl = 2131296592;
			
			// aapt resource value: 0x7f09009a
			public const int notification_action = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int notification_action_tombstone = 2131296411;
			
			// aapt resource value: 0x7f09009c
			public const int notification_media_action = 2131296412;
			
			// aapt resource value: 0x7f09009d
			public const int notification_media_cancel_action = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int notification_template_big_media = 2131296414;
			
			// aapt resource value: 0x7f09009f
			public const int notification_template_big_media_custom = 2131296415;
			
			// aapt resource value: 0x7f0900a0
			public const int notification_template_big_media_narrow = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int notification_template_big_media_narrow_custom = 2131296417;
			
			// aapt resource value: 0x7f0900a2
			public const int notification_template_custom_big = 2131296418;
			
			// aapt resource value: 0x7f0900a3
			public const int notification_template_icon_group = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int notification_template_lines_media = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int notification_template_media = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int notification_template_media_custom = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int notification_template_part_chronometer = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int notification_template_part_time = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int PaySuccessLayout = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int PaySuccessLayoutLTR = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int PayWebLayout = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int PayWebLayoutLTR = 2131296428;
			
			// aapt resource value: 0x7f090151
			public const int pincode_dialog = 2131296593;
			
			// aapt resource value: 0x7f090152
			public const int pincode_dialog_rtl = 2131296594;
			
			// aapt resource value: 0x7f0900ad
			public const int PinCodeLayout = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int PinCodeLayoutLTR = 2131296430;
			
			// aapt resource value: 0x7f0900af
			public const int PinCodeLayoutNew = 2131296431;
			
			// aapt resource value: 0x7f0900b0
			public const int PinCodeLayoutNewLTR = 2131296432;
			
			// aapt resource value: 0x7f090153
			public const int point_of_sales_layout = 2131296595;
			
			// aapt resource value: 0x7f090154
			public const int point_of_sales_layout_rtl = 2131296596;
			
			// aapt resource value: 0x7f090155
			public const int prebuy_giftcard = 2131296597;
			
			// aapt resource value: 0x7f090156
			public const int prebuy_giftcard_rtl = 2131296598;
			
			// aapt resource value: 0x7f0900b1
			public const int PreBuyGiftCardLayout = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int PreBuyGiftCardLayoutLTR = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int PrePayLayout = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int PrePayLayoutLTR = 2131296436;
			
			// aapt resource value: 0x7f090157
			public const int PrePaymentDescription = 2131296599;
			
			// aapt resource value: 0x7f090158
			public const int PrePaymentDescriptionRTL = 2131296600;
			
			// aapt resource value: 0x7f0900b5
			public const int QuestionDialogLayout = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int QuestionDialogLayoutLTR = 2131296438;
			
			// aapt resource value: 0x7f090159
			public const int register_layout = 2131296601;
			
			// aapt resource value: 0x7f09015a
			public const int register_layout_rtl = 2131296602;
			
			// aapt resource value: 0x7f0900b7
			public const int RegisterEmailLayout = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int RegisterEmailLayoutLTR = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int RegisterPasswordLayout = 2131296441;
			
			// aapt resource value: 0x7f0900ba
			public const int RegisterPasswordLayoutLTR = 2131296442;
			
			// aapt resource value: 0x7f0900bb
			public const int RegisterRegulationLayout = 2131296443;
			
			// aapt resource value: 0x7f0900bc
			public const int RegisterRegulationLayoutLTR = 2131296444;
			
			// aapt resource value: 0x7f0900bd
			public const int RegisterSecretQuestionLayout = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int RegisterSecretQuestionLayoutLTR = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int RegisterSecretQuestionLayoutNew = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int RegisterSecretQuestionLayoutNewLTR = 2131296448;
			
			// aapt resource value: 0x7f09015b
			public const int RegistrationRegulations = 2131296603;
			
			// aapt resource value: 0x7f09015c
			public const int RegistrationRegulationsDetails = 2131296604;
			
			// aapt resource value: 0x7f09015d
			public const int RegistrationRegulationsDetailsRTL = 2131296605;
			
			// aapt resource value: 0x7f09015e
			public const int RegistrationRegulationsRTL = 2131296606;
			
			// aapt resource value: 0x7f09015f
			public const int RegistrationSecretQuestion = 2131296607;
			
			// aapt resource value: 0x7f090160
			public const int RegistrationSecretQuestionRTL = 2131296608;
			
			// aapt resource value: 0x7f0900c1
			public const int RegulationLayout = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int RegulationLayoutLTR = 2131296450;
			
			// aapt resource value: 0x7f090161
			public const int restore_pincode = 2131296609;
			
			// aapt resource value: 0x7f090162
			public const int restore_pincode_rtl = 2131296610;
			
			// aapt resource value: 0x7f0900c3
			public const int RestorePassword = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int RestorePasswordLTR = 2131296452;
			
			// aapt resource value: 0x7f0900c5
			public const int RestoreSecretQuestion = 2131296453;
			
			// aapt resource value: 0x7f0900c6
			public const int RestoreSecretQuestionLTR = 2131296454;
			
			// aapt resource value: 0x7f090163
			public const int row_coupon = 2131296611;
			
			// aapt resource value: 0x7f090164
			public const int row_coupon_rtl = 2131296612;
			
			// aapt resource value: 0x7f0900c7
			public const int SalePromo = 2131296455;
			
			// aapt resource value: 0x7f0900c8
			public const int SalePromoLTR = 2131296456;
			
			// aapt resource value: 0x7f090165
			public const int sales = 2131296613;
			
			// aapt resource value: 0x7f090166
			public const int sales_filter = 2131296614;
			
			// aapt resource value: 0x7f090167
			public const int sales_filter_rtl = 2131296615;
			
			// aapt resource value: 0x7f090168
			public const int sales_ltr = 2131296616;
			
			// aapt resource value: 0x7f090169
			public const int SalesCellNew = 2131296617;
			
			// aapt resource value: 0x7f0900c9
			public const int SalesFragmentLayout = 2131296457;
			
			// aapt resource value: 0x7f0900ca
			public const int SalesFragmentLayoutLTR = 2131296458;
			
			// aapt resource value: 0x7f0900cb
			public const int SalesLayout = 2131296459;
			
			// aapt resource value: 0x7f0900cc
			public const int SalesLayoutLTR = 2131296460;
			
			// aapt resource value: 0x7f0900cd
			public const int scanner_customeroverlay = 2131296461;
			
			// aapt resource value: 0x7f0900ce
			public const int scanner_layout = 2131296462;
			
			// aapt resource value: 0x7f0900cf
			public const int select_dialog_item_material = 2131296463;
			
			// aapt resource value: 0x7f0900d0
			public const int select_dialog_multichoice_material = 2131296464;
			
			// aapt resource value: 0x7f0900d1
			public const int select_dialog_singlechoice_material = 2131296465;
			
			// aapt resource value: 0x7f0900d2
			public const int SettingsLayout = 2131296466;
			
			// aapt resource value: 0x7f0900d3
			public const int SettingsLayoutLTR = 2131296467;
			
			// aapt resource value: 0x7f09016a
			public const int settingsListItem = 2131296618;
			
			// aapt resource value: 0x7f09016b
			public const int settingsListItemLTR = 2131296619;
			
			// aapt resource value: 0x7f0900d4
			public const int SettingsRowLayout = 2131296468;
			
			// aapt resource value: 0x7f0900d5
			public const int SettingsRowLayoutLTR = 2131296469;
			
			// aapt resource value: 0x7f0900d6
			public const int ShowDetailsCoupon = 2131296470;
			
			// aapt resource value: 0x7f0900d7
			public const int ShowDetailsCouponLTR = 2131296471;
			
			// aapt resource value: 0x7f09016c
			public const int SlideMenuItem = 2131296620;
			
			// aapt resource value: 0x7f09016d
			public const int SlideMenuItem_RTL = 2131296621;
			
			// aapt resource value: 0x7f09016e
			public const int SlideMenuSectionItem = 2131296622;
			
			// aapt resource value: 0x7f09016f
			public const int SlideMenuSectionItem_RTL = 2131296623;
			
			// aapt resource value: 0x7f0900d8
			public const int SoundPreference = 2131296472;
			
			// aapt resource value: 0x7f0900d9
			public const int SoundPreferenceLTR = 2131296473;
			
			// aapt resource value: 0x7f090170
			public const int SpinnerItemDown = 2131296624;
			
			// aapt resource value: 0x7f0900da
			public const int SpinnerTextView = 2131296474;
			
			// aapt resource value: 0x7f0900db
			public const int SpinnerTextViewLTR = 2131296475;
			
			// aapt resource value: 0x7f090171
			public const int SplashActivity = 2131296625;
			
			// aapt resource value: 0x7f0900dc
			public const int SplashLayout = 2131296476;
			
			// aapt resource value: 0x7f0900dd
			public const int SplashLayoutLTR = 2131296477;
			
			// aapt resource value: 0x7f090172
			public const int successaddgiftcard = 2131296626;
			
			// aapt resource value: 0x7f090173
			public const int successaddgiftcard_rtl = 2131296627;
			
			// aapt resource value: 0x7f0900de
			public const int SuccessAddGiftCardLayout = 2131296478;
			
			// aapt resource value: 0x7f0900df
			public const int SuccessAddGiftCardLayoutLTR = 2131296479;
			
			// aapt resource value: 0x7f0900e0
			public const int support_simple_spinner_dropdown_item = 2131296480;
			
			// aapt resource value: 0x7f0900e1
			public const int tool_bar_mainLTR = 2131296481;
			
			// aapt resource value: 0x7f0900e2
			public const int tooltip = 2131296482;
			
			// aapt resource value: 0x7f090174
			public const int verification_request_dialog = 2131296628;
			
			// aapt resource value: 0x7f090175
			public const int verification_request_dialog_rtl = 2131296629;
			
			// aapt resource value: 0x7f0900e3
			public const int VerificationRequestLayout = 2131296483;
			
			// aapt resource value: 0x7f0900e4
			public const int VerificationRequestLayoutLTR = 2131296484;
			
			// aapt resource value: 0x7f090176
			public const int view_addgiftcard_srt_row_item = 2131296630;
			
			// aapt resource value: 0x7f090177
			public const int view_addgiftcard_srt_row_item_rtl = 2131296631;
			
			// aapt resource value: 0x7f090178
			public const int wallet_creditcards = 2131296632;
			
			// aapt resource value: 0x7f090179
			public const int wallet_creditcards_rtl = 2131296633;
			
			// aapt resource value: 0x7f09017a
			public const int wallet_sales_coupons = 2131296634;
			
			// aapt resource value: 0x7f09017b
			public const int wallet_sales_coupons_adapter = 2131296635;
			
			// aapt resource value: 0x7f09017c
			public const int wallet_sales_coupons_adapter_rtl = 2131296636;
			
			// aapt resource value: 0x7f09017d
			public const int wallet_sales_coupons_rtl = 2131296637;
			
			// aapt resource value: 0x7f09017e
			public const int walletClubPoints = 2131296638;
			
			// aapt resource value: 0x7f09017f
			public const int walletClubPoints_RTL = 2131296639;
			
			// aapt resource value: 0x7f0900e5
			public const int WalletClubPointsLayout = 2131296485;
			
			// aapt resource value: 0x7f0900e6
			public const int WalletClubPointsLayoutLTR = 2131296486;
			
			// aapt resource value: 0x7f090180
			public const int walletClubPointsLine = 2131296640;
			
			// aapt resource value: 0x7f090181
			public const int walletClubPointsLine_RTL = 2131296641;
			
			// aapt resource value: 0x7f0900e7
			public const int WalletCreditCardsLayout = 2131296487;
			
			// aapt resource value: 0x7f0900e8
			public const int WalletCreditCardsLayoutLTR = 2131296488;
			
			// aapt resource value: 0x7f090182
			public const int WalletCreditCardsLine = 2131296642;
			
			// aapt resource value: 0x7f090183
			public const int WalletCreditCardsLine_RTL = 2131296643;
			
			// aapt resource value: 0x7f090184
			public const int walletGiftCards = 2131296644;
			
			// aapt resource value: 0x7f090185
			public const int walletGiftCards_RTL = 2131296645;
			
			// aapt resource value: 0x7f0900e9
			public const int WalletGiftCardsLayout = 2131296489;
			
			// aapt resource value: 0x7f0900ea
			public const int WalletGiftCardsLayoutLTR = 2131296490;
			
			// aapt resource value: 0x7f090186
			public const int walletGiftCardsLine = 2131296646;
			
			// aapt resource value: 0x7f090187
			public const int walletGiftCardsLine_RTL = 2131296647;
			
			// aapt resource value: 0x7f0900eb
			public const int WalletGroupsButtonsLayout = 2131296491;
			
			// aapt resource value: 0x7f0900ec
			public const int WalletGroupsButtonsLayoutLTR = 2131296492;
			
			// aapt resource value: 0x7f0900ed
			public const int WalletSalesCouponsLayout = 2131296493;
			
			// aapt resource value: 0x7f0900ee
			public const int WalletSalesCouponsLayoutLTR = 2131296494;
			
			// aapt resource value: 0x7f090188
			public const int WebOrderNowView = 2131296648;
			
			// aapt resource value: 0x7f090189
			public const int WebOrderNowViewLtr = 2131296649;
			
			// aapt resource value: 0x7f09018a
			public const int WebViewContainer = 2131296650;
			
			// aapt resource value: 0x7f09018b
			public const int WebViewContainer_RTL = 2131296651;
			
			// aapt resource value: 0x7f0900ef
			public const int zxingscanneractivitylayout = 2131296495;
			
			// aapt resource value: 0x7f0900f0
			public const int zxingscannerfragmentlayout = 2131296496;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Mipmap
		{
			
			// aapt resource value: 0x7f0d0000
			public const int addGiftCardBarcodeImageIcon = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int addGiftCardCardNumberImageIcon = 2131558401;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f0a0000
			public const int beep = 2131361792;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f0b0007
			public const int abc_action_bar_home_description = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_action_bar_up_description = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int abc_action_menu_overflow_description = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int abc_action_mode_done = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int abc_activity_chooser_view_see_all = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int abc_activitychooserview_choose_application = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int abc_capital_off = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_capital_on = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_font_family_body_1_material = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_font_family_body_2_material = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_font_family_button_material = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int abc_font_family_caption_material = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_font_family_display_1_material = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_font_family_display_2_material = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_font_family_display_3_material = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_font_family_display_4_material = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_font_family_headline_material = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_font_family_menu_material = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_font_family_subhead_material = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_font_family_title_material = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_search_hint = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int abc_searchview_description_clear = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int abc_searchview_description_query = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int abc_searchview_description_search = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int abc_searchview_description_submit = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int abc_searchview_description_voice = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int abc_shareactionprovider_share_with = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int abc_shareactionprovider_share_with_application = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int abc_toolbar_collapse_description = 2131427363;
			
			// aapt resource value: 0x7f0b0000
			public const int ApplicationName = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int ApplicationPackage = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int C2DMessagePermission = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int C2DMessagePermissionPresent = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int C2DMessagePermissionQA = 2131427332;
			
			// aapt resource value: 0x7f0b003b
			public const int common_google_play_services_enable_button = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int common_google_play_services_enable_text = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int common_google_play_services_enable_title = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int common_google_play_services_install_button = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int common_google_play_services_install_text = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int common_google_play_services_install_title = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int common_google_play_services_notification_ticker = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int common_google_play_services_unknown_issue = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int common_google_play_services_unsupported_text = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int common_google_play_services_update_button = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int common_google_play_services_update_text = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int common_google_play_services_update_title = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int common_google_play_services_updating_text = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int common_google_play_services_wear_update_text = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int common_open_on_phone = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int common_signin_button_text = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int common_signin_button_text_long = 2131427403;
			
			// aapt resource value: 0x7f0b0024
			public const int com_facebook_device_auth_instructions = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int com_facebook_image_download_unknown_error = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int com_facebook_internet_permission_error_message = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int com_facebook_internet_permission_error_title = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int com_facebook_like_button_liked = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int com_facebook_like_button_not_liked = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int com_facebook_loading = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int com_facebook_loginview_cancel_action = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int com_facebook_loginview_log_in_button = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int com_facebook_loginview_log_in_button_continue = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int com_facebook_loginview_log_in_button_long = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int com_facebook_loginview_log_out_action = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int com_facebook_loginview_log_out_button = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int com_facebook_loginview_logged_in_as = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int com_facebook_loginview_logged_in_using_facebook = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int com_facebook_send_button_text = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int com_facebook_share_button_text = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int com_facebook_smart_device_instructions = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int com_facebook_smart_device_instructions_or = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int com_facebook_smart_login_confirmation_cancel = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int com_facebook_smart_login_confirmation_continue_as = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int com_facebook_smart_login_confirmation_title = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int com_facebook_tooltip_default = 2131427386;
			
			// aapt resource value: 0x7f0b004c
			public const int error_no_bluetooth_enabled = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int error_no_bluetooth_le = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int error_no_location_permission = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int fcm_fallback_notification_channel_label = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int firebase_database_url = 2131427408;
			
			// aapt resource value: 0x7f0b0005
			public const int FacebookApplicationID = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int Hello = 2131427334;
			
			// aapt resource value: 0x7f0b0051
			public const int library_name = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int messenger_send_button_text = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int notification_number = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int project_number = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int requesting_location_access = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public const int requesting_location_access_cancel = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public const int requesting_location_access_ok = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int requesting_location_access_rationale = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public const int requesting_location_permission = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int requesting_location_permission_rationale = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int search_menu_title = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int status_bar_notification_info_overflow = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int title_activity_webview = 2131427421;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0c0000
			public const int ThemeOverlay_Material_Dialog_Alert = 2131492864;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
