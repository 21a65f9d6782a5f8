#pragma warning disable 1591

namespace Jalnerio.Native.Core.UserInterface.Android.Ext {
	
	
	// The Drawable fields that the static constructor in Resource.Designer.cs assigns.
	public partial class Resource {
		
		public partial class Drawable {
			
			public static int abc_ab_share_pack_mtrl_alpha;
			
			public static int abc_action_bar_item_background_material;
			
			public static int abc_btn_borderless_material;
			
			public static int abc_btn_check_material;
			
			public static int abc_btn_check_to_on_mtrl_000;
			
			public static int abc_btn_check_to_on_mtrl_015;
			
			public static int abc_btn_colored_material;
			
			public static int abc_btn_default_mtrl_shape;
			
			public static int abc_btn_radio_material;
			
			public static int abc_btn_radio_to_on_mtrl_000;
			
			public static int abc_btn_radio_to_on_mtrl_015;
			
			public static int abc_btn_switch_to_on_mtrl_00001;
			
			public static int abc_btn_switch_to_on_mtrl_00012;
			
			public static int abc_cab_background_internal_bg;
			
			public static int abc_cab_background_top_material;
			
			public static int abc_cab_background_top_mtrl_alpha;
			
			public static int abc_control_background_material;
			
			public static int abc_dialog_material_background;
			
			public static int abc_edit_text_material;
			
			public static int abc_ic_ab_back_material;
			
			public static int abc_ic_arrow_drop_right_black_24dp;
			
			public static int abc_ic_clear_material;
			
			public static int abc_ic_commit_search_api_mtrl_alpha;
			
			public static int abc_ic_go_search_api_material;
			
			public static int abc_ic_menu_copy_mtrl_am_alpha;
			
			public static int abc_ic_menu_cut_mtrl_alpha;
			
			public static int abc_ic_menu_overflow_material;
			
			public static int abc_ic_menu_paste_mtrl_am_alpha;
			
			public static int abc_ic_menu_selectall_mtrl_alpha;
			
			public static int abc_ic_menu_share_mtrl_alpha;
			
			public static int abc_ic_search_api_material;
			
			public static int abc_ic_star_black_16dp;
			
			public static int abc_ic_star_black_36dp;
			
			public static int abc_ic_star_black_48dp;
			
			public static int abc_ic_star_half_black_16dp;
			
			public static int abc_ic_star_half_black_36dp;
			
			public static int abc_ic_star_half_black_48dp;
			
			public static int abc_ic_voice_search_api_material;
			
			public static int abc_item_background_holo_dark;
			
			public static int abc_item_background_holo_light;
			
			public static int abc_list_divider_mtrl_alpha;
			
			public static int abc_list_focused_holo;
			
			public static int abc_list_longpressed_holo;
			
			public static int abc_list_pressed_holo_dark;
			
			public static int abc_list_pressed_holo_light;
			
			public static int abc_list_selector_background_transition_holo_dark;
			
			public static int abc_list_selector_background_transition_holo_light;
			
			public static int abc_list_selector_disabled_holo_dark;
			
			public static int abc_list_selector_disabled_holo_light;
			
			public static int abc_list_selector_holo_dark;
			
			public static int abc_list_selector_holo_light;
			
			public static int abc_menu_hardkey_panel_mtrl_mult;
			
			public static int abc_popup_background_mtrl_mult;
			
			public static int abc_ratingbar_indicator_material;
			
			public static int abc_ratingbar_material;
			
			public static int abc_ratingbar_small_material;
			
			public static int abc_scrubber_control_off_mtrl_alpha;
			
			public static int abc_scrubber_control_to_pressed_mtrl_000;
			
			public static int abc_scrubber_control_to_pressed_mtrl_005;
			
			public static int abc_scrubber_primary_mtrl_alpha;
			
			public static int abc_scrubber_track_mtrl_alpha;
			
			public static int abc_seekbar_thumb_material;
			
			public static int abc_seekbar_tick_mark_material;
			
			public static int abc_seekbar_track_material;
			
			public static int abc_spinner_mtrl_am_alpha;
			
			public static int abc_spinner_textfield_background_material;
			
			public static int abc_switch_thumb_material;
			
			public static int abc_switch_track_mtrl_alpha;
			
			public static int abc_tab_indicator_material;
			
			public static int abc_tab_indicator_mtrl_alpha;
			
			public static int abc_textfield_activated_mtrl_alpha;
			
			public static int abc_textfield_default_mtrl_alpha;
			
			public static int abc_textfield_search_activated_mtrl_alpha;
			
			public static int abc_textfield_search_default_mtrl_alpha;
			
			public static int abc_textfield_search_material;
			
			public static int abc_text_cursor_material;
			
			public static int abc_text_select_handle_left_mtrl_dark;
			
			public static int abc_text_select_handle_left_mtrl_light;
			
			public static int abc_text_select_handle_middle_mtrl_dark;
			
			public static int abc_text_select_handle_middle_mtrl_light;
			
			public static int abc_text_select_handle_right_mtrl_dark;
			
			public static int abc_text_select_handle_right_mtrl_light;
			
			public static int abc_vector_test;
			
			public static int avd_hide_password;
			
			public static int avd_show_password;
			
			public static int border_dialog;
			
			public static int border_edit_text_dialog;
			
			public static int border_input_dialog;
			
			public static int border_no_button;
			
			public static int border_yes_button;
			
			public static int btninbarcode;
			
			public static int close_login_new;
			
			public static int default_item_picture;
			
			public static int design_bottom_navigation_item_background;
			
			public static int design_fab_background;
			
			public static int design_ic_visibility;
			
			public static int design_ic_visibility_off;
			
			public static int design_password_eye;
			
			public static int design_snackbar_background;
			
			public static int faild;
			
			public static int fast;
			
			public static int foff;
			
			public static int fon;
			
			public static int gd_page_indicator_dot;
			
			public static int gd_page_indicator_dot_focused;
			
			public static int gd_page_indicator_dot_normal;
			
			public static int gd_page_indicator_dot_normal_focused;
			
			public static int gd_page_indicator_dot_normal_normal;
			
			public static int gd_page_indicator_dot_normal_pressed;
			
			public static int gd_page_indicator_dot_pressed;
			
			public static int gd_page_indicator_dot_selected;
			
			public static int gd_page_indicator_dot_selected_focused;
			
			public static int gd_page_indicator_dot_selected_normal;
			
			public static int gd_page_indicator_dot_selected_pressed;
			
			public static int ic_arrow_back;
			
			public static int ic_errorstatus;
			
			public static int ic_successstatus;
			
			public static int navigation_empty_icon;
			
			public static int notification_action_background;
			
			public static int notification_bg;
			
			public static int notification_bg_low;
			
			public static int notification_bg_low_normal;
			
			public static int notification_bg_low_pressed;
			
			public static int notification_bg_normal;
			
			public static int notification_bg_normal_pressed;
			
			public static int notification_icon_background;
			
			public static int notification_template_icon_bg;
			
			public static int notification_template_icon_low_bg;
			
			public static int notification_tile_bg;
			
			public static int notify_panel_notification_icon_bg;
			
			public static int roundcorner;
			
			public static int roundedbg;
			
			public static int roundedbgdark;
			
			public static int scanneranimation;
			
			public static int success;
			
			public static int tooltip_frame_dark;
			
			public static int tooltip_frame_light;
		}
	}
}
#pragma warning restore 1591
