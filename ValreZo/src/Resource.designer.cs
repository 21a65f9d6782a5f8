#pragma warning disable 1591

namespace ValreZo {
	
	
	/// <summary>
	/// Aapt-generated compiled resources.
	/// </summary>
	public partial class Resource {
		
		public class Animation {
			
			public const int accountrightanimation = 2130771968;
			
			public const int activity_slide_out_down_animation = 2130771969;
			
			public const int activity_slide_up_animation = 2130771970;
			
			public const int anim_hide = 2130771971;
			
			public const int anim_show = 2130771972;
			
			public const int bottom_to_down_animation = 2130771973;
			
			public const int bounce2_in = 2130771974;
			
			public const int bounce2_out = 2130771975;
			
			public const int bounce3_out = 2130771976;
			
			public const int bounce4_out = 2130771977;
			
			public const int bounce5_out = 2130771978;
			
			public const int bounce_in = 2130771979;
			
			public const int down_to_bottom_animation = 2130771980;
			
			public const int fade_in = 2130771981;
			
			public const int fade_out = 2130771982;
			
			public const int left_to_right_back_animation = 2130771983;
			
			public const int left_to_right_enter_animation = 2130771984;
			
			public const int move_from_upside = 2130771985;
			
			public const int move_to_downside = 2130771986;
			
			public const int right_to_left_back_animation = 2130771987;
			
			public const int right_to_left_enter_animation = 2130771988;
			
			public const int right_to_left_exit_animation = 2130771989;
			
			public const int slide_from_right_enter = 2130771990;
			
			public const int slide_from_right_exit = 2130771991;
			
			public const int slide_in_left = 2130771992;
			
			public const int slide_in_right = 2130771993;
			
			public const int slide_out_left = 2130771994;
			
			public const int slide_out_right = 2130771995;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Color {
			
			public const int ColorGreen = 2130968576;
			
			public const int ColorRed = 2130968577;
			
			public const int light_teal = 2130968578;
			
			public const int no_information_coupon = 2130968579;
			
			public const int theme_color_red = 2130968580;
			
			public const int transparent = 2130968581;
			
			public const int White = 2130968582;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int abc_action_bar_content_inset_material = 2131034112;
			
			public const int abc_action_bar_content_inset_with_nav = 2131034113;
			
			public const int abc_action_bar_default_height_material = 2131034114;
			
			public const int abc_action_bar_default_padding_end_material = 2131034115;
			
			public const int abc_action_bar_default_padding_start_material = 2131034116;
			
			public const int abc_action_bar_elevation_material = 2131034117;
			
			public const int abc_action_bar_icon_vertical_padding_material = 2131034118;
			
			public const int abc_action_bar_overflow_padding_end_material = 2131034119;
			
			public const int abc_action_bar_overflow_padding_start_material = 2131034120;
			
			public const int abc_action_bar_progress_bar_size = 2131034121;
			
			public const int abc_action_bar_stacked_max_height = 2131034122;
			
			public const int abc_action_bar_stacked_tab_max_width = 2131034123;
			
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131034124;
			
			public const int abc_action_bar_subtitle_top_margin_material = 2131034125;
			
			public const int abc_action_button_min_height_material = 2131034126;
			
			public const int abc_action_button_min_width_material = 2131034127;
			
			public const int abc_action_button_min_width_overflow_material = 2131034128;
			
			public const int abc_alert_dialog_button_bar_height = 2131034129;
			
			public const int abc_button_inset_horizontal_material = 2131034130;
			
			public const int abc_button_inset_vertical_material = 2131034131;
			
			public const int abc_button_padding_horizontal_material = 2131034132;
			
			public const int abc_button_padding_vertical_material = 2131034133;
			
			public const int abc_cascading_menus_min_smallest_width = 2131034134;
			
			public const int abc_config_prefDialogWidth = 2131034135;
			
			public const int abc_control_corner_material = 2131034136;
			
			public const int abc_control_inset_material = 2131034137;
			
			public const int abc_control_padding_material = 2131034138;
			
			public const int abc_dialog_fixed_height_major = 2131034139;
			
			public const int abc_dialog_fixed_height_minor = 2131034140;
			
			public const int abc_dialog_fixed_width_major = 2131034141;
			
			public const int abc_dialog_fixed_width_minor = 2131034142;
			
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131034143;
			
			public const int abc_dialog_list_padding_top_no_title = 2131034144;
			
			public const int abc_dialog_min_width_major = 2131034145;
			
			public const int abc_dialog_min_width_minor = 2131034146;
			
			public const int abc_dialog_padding_material = 2131034147;
			
			public const int abc_dialog_padding_top_material = 2131034148;
			
			public const int abc_dialog_title_divider_material = 2131034149;
			
			public const int abc_disabled_alpha_material_dark = 2131034150;
			
			public const int abc_disabled_alpha_material_light = 2131034151;
			
			public const int abc_dropdownitem_icon_width = 2131034152;
			
			public const int abc_dropdownitem_text_padding_left = 2131034153;
			
			public const int abc_dropdownitem_text_padding_right = 2131034154;
			
			public const int abc_edit_text_inset_bottom_material = 2131034155;
			
			public const int abc_edit_text_inset_horizontal_material = 2131034156;
			
			public const int abc_edit_text_inset_top_material = 2131034157;
			
			public const int abc_floating_window_z = 2131034158;
			
			public const int abc_list_item_padding_horizontal_material = 2131034159;
			
			public const int abc_panel_menu_list_width = 2131034160;
			
			public const int abc_progress_bar_height_material = 2131034161;
			
			public const int abc_search_view_preferred_height = 2131034162;
			
			public const int abc_search_view_preferred_width = 2131034163;
			
			public const int abc_seekbar_track_background_height_material = 2131034164;
			
			public const int abc_seekbar_track_progress_height_material = 2131034165;
			
			public const int abc_select_dialog_padding_start_material = 2131034166;
			
			public const int abc_switch_padding = 2131034167;
			
			public const int abc_text_size_body_1_material = 2131034168;
			
			public const int abc_text_size_body_2_material = 2131034169;
			
			public const int abc_text_size_button_material = 2131034170;
			
			public const int abc_text_size_caption_material = 2131034171;
			
			public const int abc_text_size_display_1_material = 2131034172;
			
			public const int abc_text_size_display_2_material = 2131034173;
			
			public const int abc_text_size_display_3_material = 2131034174;
			
			public const int abc_text_size_display_4_material = 2131034175;
			
			public const int abc_text_size_headline_material = 2131034176;
			
			public const int abc_text_size_large_material = 2131034177;
			
			public const int abc_text_size_medium_material = 2131034178;
			
			public const int abc_text_size_menu_header_material = 2131034179;
			
			public const int abc_text_size_menu_material = 2131034180;
			
			public const int abc_text_size_small_material = 2131034181;
			
			public const int abc_text_size_subhead_material = 2131034182;
			
			public const int abc_text_size_subtitle_material_toolbar = 2131034183;
			
			public const int abc_text_size_title_material = 2131034184;
			
			public const int abc_text_size_title_material_toolbar = 2131034185;
			
			public const int cardview_compat_inset_shadow = 2131034186;
			
			public const int cardview_default_elevation = 2131034187;
			
			public const int cardview_default_radius = 2131034188;
			
			public const int compat_button_inset_horizontal_material = 2131034205;
			
			public const int compat_button_inset_vertical_material = 2131034206;
			
			public const int compat_button_padding_horizontal_material = 2131034207;
			
			public const int compat_button_padding_vertical_material = 2131034208;
			
			public const int compat_control_corner_material = 2131034209;
			
			public const int com_facebook_auth_dialog_corner_radius = 2131034189;
			
			public const int com_facebook_auth_dialog_corner_radius_oversized = 2131034190;
			
			public const int com_facebook_button_corner_radius = 2131034191;
			
			public const int com_facebook_button_login_corner_radius = 2131034192;
			
			public const int com_facebook_likeboxcountview_border_radius = 2131034193;
			
			public const int com_facebook_likeboxcountview_border_width = 2131034194;
			
			public const int com_facebook_likeboxcountview_caret_height = 2131034195;
			
			public const int com_facebook_likeboxcountview_caret_width = 2131034196;
			
			public const int com_facebook_likeboxcountview_text_padding = 2131034197;
			
			public const int com_facebook_likeboxcountview_text_size = 2131034198;
			
			public const int com_facebook_likeview_edge_padding = 2131034199;
			
			public const int com_facebook_likeview_internal_padding = 2131034200;
			
			public const int com_facebook_likeview_text_size = 2131034201;
			
			public const int com_facebook_profilepictureview_preset_size_large = 2131034202;
			
			public const int com_facebook_profilepictureview_preset_size_normal = 2131034203;
			
			public const int com_facebook_profilepictureview_preset_size_small = 2131034204;
			
			public const int disabled_alpha_material_dark = 2131034210;
			
			public const int disabled_alpha_material_light = 2131034211;
			
			public const int fastscroll_default_thickness = 2131034212;
			
			public const int fastscroll_margin = 2131034213;
			
			public const int fastscroll_minimum_range = 2131034214;
			
			public const int highlight_alpha_material_colored = 2131034215;
			
			public const int highlight_alpha_material_dark = 2131034216;
			
			public const int highlight_alpha_material_light = 2131034217;
			
			public const int hint_alpha_material_dark = 2131034218;
			
			public const int hint_alpha_material_light = 2131034219;
			
			public const int hint_pressed_alpha_material_dark = 2131034220;
			
			public const int hint_pressed_alpha_material_light = 2131034221;
			
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131034222;
			
			public const int item_touch_helper_swipe_escape_max_velocity = 2131034223;
			
			public const int item_touch_helper_swipe_escape_velocity = 2131034224;
			
			public const int notification_action_icon_size = 2131034225;
			
			public const int notification_action_text_size = 2131034226;
			
			public const int notification_big_circle_margin = 2131034227;
			
			public const int notification_content_margin_start = 2131034228;
			
			public const int notification_large_icon_height = 2131034229;
			
			public const int notification_large_icon_width = 2131034230;
			
			public const int notification_main_column_padding_top = 2131034231;
			
			public const int notification_media_narrow_margin = 2131034232;
			
			public const int notification_right_icon_size = 2131034233;
			
			public const int notification_right_side_padding_top = 2131034234;
			
			public const int notification_small_icon_background_padding = 2131034235;
			
			public const int notification_small_icon_size_as_large = 2131034236;
			
			public const int notification_subtext_size = 2131034237;
			
			public const int notification_top_pad = 2131034238;
			
			public const int notification_top_pad_large_text = 2131034239;
			
			public const int tooltip_corner_radius = 2131034240;
			
			public const int tooltip_horizontal_padding = 2131034241;
			
			public const int tooltip_margin = 2131034242;
			
			public const int tooltip_precise_anchor_extra_offset = 2131034243;
			
			public const int tooltip_precise_anchor_threshold = 2131034244;
			
			public const int tooltip_vertical_padding = 2131034245;
			
			public const int tooltip_y_offset_non_touch = 2131034246;
			
			public const int tooltip_y_offset_touch = 2131034247;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131099648;
			
			public const int abc_action_bar_item_background_material = 2131099649;
			
			public const int abc_btn_borderless_material = 2131099650;
			
			public const int abc_btn_check_material = 2131099651;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131099652;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131099653;
			
			public const int abc_btn_colored_material = 2131099654;
			
			public const int abc_btn_default_mtrl_shape = 2131099655;
			
			public const int abc_btn_radio_material = 2131099656;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131099657;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131099658;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131099659;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131099660;
			
			public const int abc_cab_background_internal_bg = 2131099661;
			
			public const int abc_cab_background_top_material = 2131099662;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131099663;
			
			public const int abc_control_background_material = 2131099664;
			
			public const int abc_dialog_material_background = 2131099665;
			
			public const int abc_edit_text_material = 2131099666;
			
			public const int abc_ic_ab_back_material = 2131099667;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131099668;
			
			public const int abc_ic_clear_material = 2131099669;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131099670;
			
			public const int abc_ic_go_search_api_material = 2131099671;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131099672;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131099673;
			
			public const int abc_ic_menu_overflow_material = 2131099674;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131099675;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131099676;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131099677;
			
			public const int abc_ic_search_api_material = 2131099678;
			
			public const int abc_ic_star_black_16dp = 2131099679;
			
			public const int abc_ic_star_black_36dp = 2131099680;
			
			public const int abc_ic_star_black_48dp = 2131099681;
			
			public const int abc_ic_star_half_black_16dp = 2131099682;
			
			public const int abc_ic_star_half_black_36dp = 2131099683;
			
			public const int abc_ic_star_half_black_48dp = 2131099684;
			
			public const int abc_ic_voice_search_api_material = 2131099685;
			
			public const int abc_item_background_holo_dark = 2131099686;
			
			public const int abc_item_background_holo_light = 2131099687;
			
			public const int abc_list_divider_mtrl_alpha = 2131099688;
			
			public const int abc_list_focused_holo = 2131099689;
			
			public const int abc_list_longpressed_holo = 2131099690;
			
			public const int abc_list_pressed_holo_dark = 2131099691;
			
			public const int abc_list_pressed_holo_light = 2131099692;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131099693;
			
			public const int abc_list_selector_background_transition_holo_light = 2131099694;
			
			public const int abc_list_selector_disabled_holo_dark = 2131099695;
			
			public const int abc_list_selector_disabled_holo_light = 2131099696;
			
			public const int abc_list_selector_holo_dark = 2131099697;
			
			public const int abc_list_selector_holo_light = 2131099698;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131099699;
			
			public const int abc_popup_background_mtrl_mult = 2131099700;
			
			public const int abc_ratingbar_indicator_material = 2131099701;
			
			public const int abc_ratingbar_material = 2131099702;
			
			public const int abc_ratingbar_small_material = 2131099703;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131099704;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131099705;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131099706;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131099707;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131099708;
			
			public const int abc_seekbar_thumb_material = 2131099709;
			
			public const int abc_seekbar_tick_mark_material = 2131099710;
			
			public const int abc_seekbar_track_material = 2131099711;
			
			public const int abc_spinner_mtrl_am_alpha = 2131099712;
			
			public const int abc_spinner_textfield_background_material = 2131099713;
			
			public const int abc_switch_thumb_material = 2131099714;
			
			public const int abc_switch_track_mtrl_alpha = 2131099715;
			
			public const int abc_tab_indicator_material = 2131099716;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131099717;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131099725;
			
			public const int abc_textfield_default_mtrl_alpha = 2131099726;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131099727;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131099728;
			
			public const int abc_textfield_search_material = 2131099729;
			
			public const int abc_text_cursor_material = 2131099718;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131099719;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131099720;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131099721;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131099722;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131099723;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131099724;
			
			public const int abc_vector_test = 2131099730;
			
			public const int about_app = 2131099731;
			
			public const int add_card = 2131099732;
			
			public const int add_credit_card = 2131099733;
			
			public const int add_gift_card = 2131099734;
			
			public const int add_icon = 2131099735;
			
			public const int app_icon = 2131100108;
			
			public const int app_name = 2131099736;
			
			public const int arrow = 2131099737;
			
			public const int arrow_category = 2131099738;
			
			public const int arrow_category_close = 2131099739;
			
			public const int arrow_category_open = 2131099740;
			
			public const int arrow_down = 2131099741;
			
			public const int arrow_down_club = 2131099742;
			
			public const int arrow_down_white = 2131099743;
			
			public const int arrow_to_left = 2131099744;
			
			public const int arrow_to_right = 2131099745;
			
			public const int asterisk = 2131099746;
			
			public const int back = 2131099747;
			
			public const int back_form = 2131099748;
			
			public const int bar_background = 2131099749;
			
			public const int bar_wallet = 2131099750;
			
			public const int barcode = 2131099751;
			
			public const int barcode_icon = 2131099752;
			
			public const int basket = 2131099753;
			
			public const int bell = 2131099754;
			
			public const int blue_button_shape = 2131100109;
			
			public const int border_button = 2131099755;
			
			public const int border_button_main = 2131099756;
			
			public const int border_button_main_disable = 2131099757;
			
			public const int border_dialog = 2131099758;
			
			public const int border_edit_text_dialog = 2131099759;
			
			public const int border_green = 2131099760;
			
			public const int border_green_light = 2131099761;
			
			public const int border_green_message_delete = 2131099762;
			
			public const int border_hoorat = 2131099763;
			
			public const int border_hooray = 2131099764;
			
			public const int border_input_dialog = 2131099765;
			
			public const int border_login = 2131099766;
			
			public const int border_main_search = 2131099767;
			
			public const int border_no_button = 2131099768;
			
			public const int border_pincode = 2131099769;
			
			public const int border_register = 2131099770;
			
			public const int border_register_pedding = 2131099771;
			
			public const int border_register_red = 2131099772;
			
			public const int border_white = 2131099773;
			
			public const int border_white_pay = 2131099774;
			
			public const int border_yes_button = 2131099775;
			
			public const int branches_button = 2131099776;
			
			public const int btn_account_login = 2131099777;
			
			public const int btn_clu_up_rounded = 2131100110;
			
			public const int btn_green_up_rounded = 2131100111;
			
			public const int btninbarcode = 2131099778;
			
			public const int buffer_icon = 2131099779;
			
			public const int button_background = 2131099780;
			
			public const int button_background_orange = 2131100112;
			
			public const int button_click_selector = 2131099781;
			
			public const int button_navigate_left = 2131099782;
			
			public const int button_navigate_right = 2131099783;
			
			public const int button_shape_gray = 2131100113;
			
			public const int buying = 2131099784;
			
			public const int card_icon = 2131099785;
			
			public const int card_style = 2131099786;
			
			public const int card_style_thick = 2131099787;
			
			public const int card_text_style = 2131099788;
			
			public const int chain_test = 2131099789;
			
			public const int check = 2131099790;
			
			public const int check_box_off = 2131099791;
			
			public const int check_box_on = 2131099792;
			
			public const int check_icon = 2131099793;
			
			public const int check_off = 2131100114;
			
			public const int check_on = 2131100115;
			
			public const int circle_message_icon = 2131099794;
			
			public const int city = 2131100116;
			
			public const int click_button = 2131099795;
			
			public const int click_button_disable = 2131099796;
			
			public const int close = 2131099797;
			
			public const int close_icon = 2131099798;
			
			public const int close_login_new = 2131099799;
			
			public const int club_cards = 2131099800;
			
			public const int club_cards_off = 2131099801;
			
			public const int club_cards_on = 2131099802;
			
			public const int club_details_connect = 2131099803;
			
			public const int club_icon = 2131099804;
			
			public const int cluba = 2131099805;
			
			public const int clubb = 2131099806;
			
			public const int clubc = 2131099807;
			
			public const int clubd = 2131099808;
			
			public const int clube = 2131099809;
			
			public const int clubf = 2131099810;
			
			public const int clubg = 2131099811;
			
			public const int clubs_background = 2131099812;
			
			public const int clubs_clicked_button = 2131099813;
			
			public const int clubs_unclicked_button = 2131099814;
			
			public const int com_facebook_auth_dialog_background = 2131099815;
			
			public const int com_facebook_auth_dialog_cancel_background = 2131099816;
			
			public const int com_facebook_auth_dialog_header_background = 2131099817;
			
			public const int com_facebook_button_background = 2131099818;
			
			public const int com_facebook_button_icon = 2131099819;
			
			public const int com_facebook_button_icon_blue = 2131099820;
			
			public const int com_facebook_button_icon_white = 2131099821;
			
			public const int com_facebook_button_like_background = 2131099822;
			
			public const int com_facebook_button_like_icon_selected = 2131099823;
			
			public const int com_facebook_button_login_background = 2131099824;
			
			public const int com_facebook_button_login_logo = 2131099825;
			
			public const int com_facebook_button_login_silver_background = 2131099826;
			
			public const int com_facebook_button_send_background = 2131099827;
			
			public const int com_facebook_button_send_icon_blue = 2131099828;
			
			public const int com_facebook_button_send_icon_white = 2131099829;
			
			public const int com_facebook_close = 2131099830;
			
			public const int com_facebook_favicon_blue = 2131099831;
			
			public const int com_facebook_profile_picture_blank_portrait = 2131099832;
			
			public const int com_facebook_profile_picture_blank_square = 2131099833;
			
			public const int com_facebook_send_button_icon = 2131099834;
			
			public const int com_facebook_tooltip_black_background = 2131099835;
			
			public const int com_facebook_tooltip_black_bottomnub = 2131099836;
			
			public const int com_facebook_tooltip_black_topnub = 2131099837;
			
			public const int com_facebook_tooltip_black_xout = 2131099838;
			
			public const int com_facebook_tooltip_blue_background = 2131099839;
			
			public const int com_facebook_tooltip_blue_bottomnub = 2131099840;
			
			public const int com_facebook_tooltip_blue_topnub = 2131099841;
			
			public const int com_facebook_tooltip_blue_xout = 2131099842;
			
			public const int common_full_open_on_phone = 2131099843;
			
			public const int common_google_signin_btn_icon_dark = 2131099844;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131099845;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131099846;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131099847;
			
			public const int common_google_signin_btn_icon_disabled = 2131099848;
			
			public const int common_google_signin_btn_icon_light = 2131099849;
			
			public const int common_google_signin_btn_icon_light_focused = 2131099850;
			
			public const int common_google_signin_btn_icon_light_normal = 2131099851;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131099852;
			
			public const int common_google_signin_btn_text_dark = 2131099853;
			
			public const int common_google_signin_btn_text_dark_focused = 2131099854;
			
			public const int common_google_signin_btn_text_dark_normal = 2131099855;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131099856;
			
			public const int common_google_signin_btn_text_disabled = 2131099857;
			
			public const int common_google_signin_btn_text_light = 2131099858;
			
			public const int common_google_signin_btn_text_light_focused = 2131099859;
			
			public const int common_google_signin_btn_text_light_normal = 2131099860;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131099861;
			
			public const int contact_us = 2131099862;
			
			public const int contacts = 2131099863;
			
			public const int corner = 2131099864;
			
			public const int counter_bg = 2131099865;
			
			public const int coupon_white = 2131099866;
			
			public const int coupons_border = 2131099867;
			
			public const int coupons_pressed = 2131100117;
			
			public const int credit_card_gray = 2131099868;
			
			public const int credit_card_green = 2131099869;
			
			public const int credit_card_selector = 2131099870;
			
			public const int cursor_edittext = 2131099871;
			
			public const int cylinderAdvertising = 2131100118;
			
			public const int dash_border = 2131099872;
			
			public const int default_cube = 2131099873;
			
			public const int default_item_picture = 2131099874;
			
			public const int delete = 2131099875;
			
			public const int details_club_button = 2131099876;
			
			public const int details_club_logo = 2131099877;
			
			public const int details_club_relative = 2131099878;
			
			public const int disconnected = 2131099879;
			
			public const int ErrorBorder = 2131100119;
			
			public const int gray_ROUND = 2131100120;
			
			public const int gray_text_field_background = 2131100121;
			
			public const int green_button_background = 2131100122;
			
			public const int GreenButton = 2131100123;
			
			public const int ic_back_rtl_white = 2131100124;
			
			public const int ic_back_white = 2131100125;
			
			public const int ic_fav_clubs = 2131100126;
			
			public const int ic_fav_clubs_white = 2131100127;
			
			public const int ic_fav_galbemex = 2131100128;
			
			public const int ic_fav_galbemex_green = 2131100129;
			
			public const int indicator = 2131100130;
			
			public const int information_pressed = 2131100131;
			
			public const int jalnerio_new_logo_en = 2131099880;
			
			public const int edit_details = 2131099881;
			
			public const int email = 2131099882;
			
			public const int email_icon = 2131099883;
			
			public const int enter_btn = 2131099884;
			
			public const int eric_logo = 2131099885;
			
			public const int eric_logo_android = 2131099886;
			
			public const int eric_logo_android_clear = 2131099887;
			
			public const int eric_logo_white = 2131099888;
			
			public const int exit = 2131099889;
			
			public const int facebook = 2131099890;
			
			public const int facebook_background = 2131099891;
			
			public const int facebook_icon = 2131099892;
			
			public const int faild = 2131099893;
			
			public const int faild_add_club = 2131099894;
			
			public const int fake_bg = 2131099895;
			
			public const int fast = 2131099896;
			
			public const int fax = 2131099897;
			
			public const int filter = 2131099898;
			
			public const int filter_icon = 2131099899;
			
			public const int finger_print = 2131099900;
			
			public const int foff = 2131099901;
			
			public const int fon = 2131099902;
			
			public const int footer_spacedots = 2131099903;
			
			public const int frame_body = 2131099904;
			
			public const int frame_bottom = 2131099905;
			
			public const int frame_clubs = 2131099906;
			
			public const int frame_light_gray = 2131099907;
			
			public const int frame_relative_message = 2131099908;
			
			public const int frame_top = 2131099909;
			
			public const int gd_page_indicator_dot = 2131099910;
			
			public const int gd_page_indicator_dot_custom = 2131099911;
			
			public const int gd_page_indicator_dot_focused = 2131099912;
			
			public const int gd_page_indicator_dot_normal = 2131099913;
			
			public const int gd_page_indicator_dot_normal_focused = 2131099914;
			
			public const int gd_page_indicator_dot_normal_normal = 2131099915;
			
			public const int gd_page_indicator_dot_normal_normal_custom = 2131099916;
			
			public const int gd_page_indicator_dot_normal_pressed = 2131099917;
			
			public const int gd_page_indicator_dot_pressed = 2131099918;
			
			public const int gd_page_indicator_dot_selected = 2131099919;
			
			public const int gd_page_indicator_dot_selected_focused = 2131099920;
			
			public const int gd_page_indicator_dot_selected_normal = 2131099921;
			
			public const int gd_page_indicator_dot_selected_normal_custom = 2131099922;
			
			public const int gd_page_indicator_dot_selected_pressed = 2131099923;
			
			public const int gift_card_button_selector = 2131099924;
			
			public const int gift_card_icon = 2131099925;
			
			public const int globe = 2131099926;
			
			public const int globe_white = 2131099927;
			
			public const int googleg_disabled_color_18 = 2131099928;
			
			public const int googleg_standard_color_18 = 2131099929;
			
			public const int gray_about_app = 2131099930;
			
			public const int gray_email = 2131099931;
			
			public const int gray_message_unread = 2131099932;
			
			public const int grayback = 2131099933;
			
			public const int green = 2131099934;
			
			public const int green_corner = 2131099935;
			
			public const int group_button_selector = 2131099936;
			
			public const int hamburger = 2131099937;
			
			public const int home = 2131099938;
			
			public const int ic_arrow_back = 2131099939;
			
			public const int ic_drawer_light = 2131099940;
			
			public const int ic_drawer_white = 2131099941;
			
			public const int ic_errorstatus = 2131099942;
			
			public const int ic_plusone_medium_off_client = 2131099943;
			
			public const int ic_plusone_small_off_client = 2131099944;
			
			public const int ic_plusone_standard_off_client = 2131099945;
			
			public const int ic_plusone_tall_off_client = 2131099946;
			
			public const int ic_successstatus = 2131099947;
			
			public const int Icon = 2131099948;
			
			public const int Icon_old = 2131099950;
			
			public const int icon_kids = 2131099949;
			
			public const int icon_optica = 2131099951;
			
			public const int icon_white = 2131099952;
			
			public const int icon_women_fashion = 2131099953;
			
			public const int id_icon = 2131099954;
			
			public const int info = 2131099955;
			
			public const int krs_icon = 2131099956;
			
			public const int lang = 2131099957;
			
			public const int language = 2131099958;
			
			public const int line_branches = 2131099959;
			
			public const int line_success = 2131099960;
			
			public const int links_dark_blue = 2131100132;
			
			public const int list_item_bg_normal = 2131099961;
			
			public const int list_item_bg_pressed = 2131099962;
			
			public const int list_selector = 2131099963;
			
			public const int list_selector_black = 2131099964;
			
			public const int locations = 2131099965;
			
			public const int log_in_google = 2131099967;
			
			public const int login_facebook = 2131099968;
			
			public const int login_google = 2131099969;
			
			public const int logo = 2131099970;
			
			public const int logoa = 2131099971;
			
			public const int logob = 2131099972;
			
			public const int logoc = 2131099973;
			
			public const int logod = 2131099974;
			
			public const int logof = 2131099975;
			
			public const int @lock = 2131099966;
			
			public const int lshirt = 2131099976;
			
			public const int mail_icon = 2131099977;
			
			public const int menu = 2131099978;
			
			public const int menua = 2131099979;
			
			public const int MenuIcon = 2131100133;
			
			public const int message = 2131099980;
			
			public const int message_green_icon = 2131099981;
			
			public const int message_icon = 2131099982;
			
			public const int message_read = 2131099983;
			
			public const int message_unread = 2131099984;
			
			public const int messenger_bubble_large_blue = 2131099985;
			
			public const int messenger_bubble_large_white = 2131099986;
			
			public const int messenger_bubble_small_blue = 2131099987;
			
			public const int messenger_bubble_small_white = 2131099988;
			
			public const int messenger_button_blue_bg_round = 2131099989;
			
			public const int messenger_button_blue_bg_selector = 2131099990;
			
			public const int messenger_button_send_round_shadow = 2131099991;
			
			public const int messenger_button_white_bg_round = 2131099992;
			
			public const int messenger_button_white_bg_selector = 2131099993;
			
			public const int must_no_check = 2131099994;
			
			public const int new_message = 2131099995;
			
			public const int newmessage = 2131099996;
			
			public const int next = 2131099997;
			
			public const int next_form = 2131099998;
			
			public const int no_check = 2131099999;
			
			public const int notification_action_background = 2131100000;
			
			public const int notification_bg = 2131100001;
			
			public const int notification_bg_low = 2131100002;
			
			public const int notification_bg_low_normal = 2131100003;
			
			public const int notification_bg_low_pressed = 2131100004;
			
			public const int notification_bg_normal = 2131100005;
			
			public const int notification_bg_normal_pressed = 2131100006;
			
			public const int notification_icon_background = 2131100007;
			
			public const int notification_template_icon_bg = 2131100008;
			
			public const int notification_template_icon_low_bg = 2131100009;
			
			public const int notification_tile_bg = 2131100010;
			
			public const int notify_panel_notification_icon_bg = 2131100011;
			
			public const int open_club_left = 2131100012;
			
			public const int open_club_right = 2131100013;
			
			public const int open_question = 2131100014;
			
			public const int order_menu_button = 2131100015;
			
			public const int order_now = 2131100016;
			
			public const int pageIndicatorIndicator = 2131100134;
			
			public const int pass_icon = 2131100017;
			
			public const int phone_call = 2131100018;
			
			public const int phone_icon = 2131100019;
			
			public const int PhoneInputIcon = 2131100135;
			
			public const int play_icon = 2131100020;
			
			public const int point_card = 2131100021;
			
			public const int point_entitlements = 2131100022;
			
			public const int point_notification_large_icon = 2131100023;
			
			public const int point_notification_small_icon = 2131100024;
			
			public const int pre_video = 2131100025;
			
			public const int purse = 2131100026;
			
			public const int red = 2131100027;
			
			public const int red_corner = 2131100028;
			
			public const int red_corner_club_left = 2131100029;
			
			public const int red_corner_club_right = 2131100030;
			
			public const int redButton = 2131100136;
			
			public const int refresh = 2131100031;
			
			public const int refresh_btn_bg = 2131100032;
			
			public const int RegisterEmailIcon = 2131100137;
			
			public const int RegisterIdCardIcon = 2131100138;
			
			public const int RegisterUserBulletIcon = 2131100139;
			
			public const int required_field = 2131100033;
			
			public const int roundcorner = 2131100034;
			
			public const int rounded_btn_off = 2131100035;
			
			public const int rounded_btn_off_bg = 2131100036;
			
			public const int rounded_btn_on = 2131100037;
			
			public const int rounded_btn_red = 2131100038;
			
			public const int roundedbg = 2131100039;
			
			public const int roundedbgdark = 2131100040;
			
			public const int S = 2131100140;
			
			public const int sales_border = 2131100041;
			
			public const int sales_coupon_list_border = 2131100042;
			
			public const int sales_graph = 2131100043;
			
			public const int save_continue_border = 2131100044;
			
			public const int scanneranimation = 2131100045;
			
			public const int Scissors = 2131100046;
			
			public const int scissors_gray_icon = 2131100047;
			
			public const int scissors_green_icon = 2131100048;
			
			public const int scissors_selector = 2131100049;
			
			public const int search_black_icon = 2131100050;
			
			public const int search_icon = 2131100051;
			
			public const int search_shadow_background = 2131100052;
			
			public const int section_background = 2131100053;
			
			public const int selector_checkbox_filter = 2131100054;
			
			public const int selector_checkbox_message = 2131100055;
			
			public const int selector_checkbox_must = 2131100056;
			
			public const int selector_enable = 2131100057;
			
			public const int selector_wallet_background = 2131100141;
			
			public const int send_email = 2131100058;
			
			public const int SendEmailBox = 2131100142;
			
			public const int setting_title = 2131100059;
			
			public const int seven = 2131100060;
			
			public const int shadow_background = 2131100061;
			
			public const int signupclub_btn = 2131100062;
			
			public const int space_line = 2131100063;
			
			public const int space_line_category = 2131100064;
			
			public const int splash = 2131100065;
			
			public const int splash_background = 2131100066;
			
			public const int splash_background_small = 2131100067;
			
			public const int splash_icon = 2131100068;
			
			public const int square = 2131100143;
			
			public const int star = 2131100069;
			
			public const int star_club_gray_icon = 2131100070;
			
			public const int star_club_green_icon = 2131100071;
			
			public const int star_club_icon = 2131100072;
			
			public const int star_club_selector = 2131100073;
			
			public const int star_favorite = 2131100074;
			
			public const int star_not_favorite = 2131100075;
			
			public const int star_small = 2131100076;
			
			public const int steps_one = 2131100077;
			
			public const int steps_three = 2131100078;
			
			public const int steps_two = 2131100079;
			
			public const int success = 2131100080;
			
			public const int success_add_club = 2131100081;
			
			public const int switch_no_left = 2131100082;
			
			public const int switch_no_right = 2131100083;
			
			public const int switch_yes_left = 2131100084;
			
			public const int switch_yes_right = 2131100085;
			
			public const int tabbar_massage = 2131100144;
			
			public const int tabbar_massage_active = 2131100145;
			
			public const int toggle_off = 2131100086;
			
			public const int toggle_on = 2131100087;
			
			public const int toggle_selector_left = 2131100088;
			
			public const int toggle_selector_right = 2131100089;
			
			public const int tooltip_frame_dark = 2131100090;
			
			public const int tooltip_frame_light = 2131100091;
			
			public const int topCornerLeftRoundButton = 2131100146;
			
			public const int tshirt = 2131100092;
			
			public const int txt_input = 2131100093;
			
			public const int user = 2131100094;
			
			public const int user_account = 2131100095;
			
			public const int user_icon = 2131100096;
			
			public const int user_id = 2131100097;
			
			public const int user_no_header = 2131100147;
			
			public const int usera = 2131100098;
			
			public const int version = 2131100099;
			
			public const int version_date = 2131100100;
			
			public const int wallet_cards = 2131100101;
			
			public const int wallet_foreground = 2131100102;
			
			public const int wallet_gray_icon = 2131100103;
			
			public const int wallet_green_icon = 2131100104;
			
			public const int wallet_icon = 2131100105;
			
			public const int wallet_icon_selector = 2131100106;
			
			public const int wallet_white = 2131100107;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
