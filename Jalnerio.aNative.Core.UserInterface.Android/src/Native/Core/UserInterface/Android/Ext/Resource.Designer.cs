#pragma warning disable 1591

namespace Jalnerio.Native.Core.UserInterface.Android.Ext {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			static Drawable() {
			    abc_ab_share_pack_mtrl_alpha = 2131165190;
			    abc_action_bar_item_background_material = 2131165191;
			    abc_btn_borderless_material = 2131165192;
			    abc_btn_check_material = 2131165193;
			    abc_btn_check_to_on_mtrl_000 = 2131165194;
			    abc_btn_check_to_on_mtrl_015 = 2131165195;
			    abc_btn_colored_material = 2131165196;
			    abc_btn_default_mtrl_shape = 2131165197;
			    abc_btn_radio_material = 2131165198;
			    abc_btn_radio_to_on_mtrl_000 = 2131165199;
			    abc_btn_radio_to_on_mtrl_015 = 2131165200;
			    abc_btn_switch_to_on_mtrl_00001 = 2131165201;
			    abc_btn_switch_to_on_mtrl_00012 = 2131165202;
			    abc_cab_background_internal_bg = 2131165203;
			    abc_cab_background_top_material = 2131165204;
			    abc_cab_background_top_mtrl_alpha = 2131165205;
			    abc_control_background_material = 2131165206;
			    abc_dialog_material_background = 2131165207;
			    abc_edit_text_material = 2131165208;
			    abc_ic_ab_back_material = 2131165209;
			    abc_ic_arrow_drop_right_black_24dp = 2131165210;
			    abc_ic_clear_material = 2131165211;
			    abc_ic_commit_search_api_mtrl_alpha = 2131165212;
			    abc_ic_go_search_api_material = 2131165213;
			    abc_ic_menu_copy_mtrl_am_alpha = 2131165214;
			    abc_ic_menu_cut_mtrl_alpha = 2131165215;
			    abc_ic_menu_overflow_material = 2131165216;
			    abc_ic_menu_paste_mtrl_am_alpha = 2131165217;
			    abc_ic_menu_selectall_mtrl_alpha = 2131165218;
			    abc_ic_menu_share_mtrl_alpha = 2131165219;
			    abc_ic_search_api_material = 2131165220;
			    abc_ic_star_black_16dp = 2131165221;
			    abc_ic_star_black_36dp = 2131165222;
			    abc_ic_star_black_48dp = 2131165223;
			    abc_ic_star_half_black_16dp = 2131165224;
			    abc_ic_star_half_black_36dp = 2131165225;
			    abc_ic_star_half_black_48dp = 2131165226;
			    abc_ic_voice_search_api_material = 2131165227;
			    abc_item_background_holo_dark = 2131165228;
			    abc_item_background_holo_light = 2131165229;
			    abc_list_divider_mtrl_alpha = 2131165230;
			    abc_list_focused_holo = 2131165231;
			    abc_list_longpressed_holo = 2131165232;
			    abc_list_pressed_holo_dark = 2131165233;
			    abc_list_pressed_holo_light = 2131165234;
			    abc_list_selector_background_transition_holo_dark = 2131165235;
			    abc_list_selector_background_transition_holo_light = 2131165236;
			    abc_list_selector_disabled_holo_dark = 2131165237;
			    abc_list_selector_disabled_holo_light = 2131165238;
			    abc_list_selector_holo_dark = 2131165239;
			    abc_list_selector_holo_light = 2131165240;
			    abc_menu_hardkey_panel_mtrl_mult = 2131165241;
			    abc_popup_background_mtrl_mult = 2131165242;
			    abc_ratingbar_indicator_material = 2131165243;
			    abc_ratingbar_material = 2131165244;
			    abc_ratingbar_small_material = 2131165245;
			    abc_scrubber_control_off_mtrl_alpha = 2131165246;
			    abc_scrubber_control_to_pressed_mtrl_000 = 2131165247;
			    abc_scrubber_control_to_pressed_mtrl_005 = 2131165248;
			    abc_scrubber_primary_mtrl_alpha = 2131165249;
			    abc_scrubber_track_mtrl_alpha = 2131165250;
			    abc_seekbar_thumb_material = 2131165251;
			    abc_seekbar_tick_mark_material = 2131165252;
			    abc_seekbar_track_material = 2131165253;
			    abc_spinner_mtrl_am_alpha = 2131165254;
			    abc_spinner_textfield_background_material = 2131165255;
			    abc_switch_thumb_material = 2131165256;
			    abc_switch_track_mtrl_alpha = 2131165257;
			    abc_tab_indicator_material = 2131165258;
			    abc_tab_indicator_mtrl_alpha = 2131165259;
			    abc_textfield_activated_mtrl_alpha = 2131165267;
			    abc_textfield_default_mtrl_alpha = 2131165268;
			    abc_textfield_search_activated_mtrl_alpha = 2131165269;
			    abc_textfield_search_default_mtrl_alpha = 2131165270;
			    abc_textfield_search_material = 2131165271;
			    abc_text_cursor_material = 2131165260;
			    abc_text_select_handle_left_mtrl_dark = 2131165261;
			    abc_text_select_handle_left_mtrl_light = 2131165262;
			    abc_text_select_handle_middle_mtrl_dark = 2131165263;
			    abc_text_select_handle_middle_mtrl_light = 2131165264;
			    abc_text_select_handle_right_mtrl_dark = 2131165265;
			    abc_text_select_handle_right_mtrl_light = 2131165266;
			    abc_vector_test = 2131165272;
			    avd_hide_password = 2131165273;
			    avd_show_password = 2131165274;
			    border_dialog = 2131165275;
			    border_edit_text_dialog = 2131165276;
			    border_input_dialog = 2131165277;
			    border_no_button = 2131165278;
			    border_yes_button = 2131165279;
			    btninbarcode = 2131165280;
			    close_login_new = 2131165281;
			    default_item_picture = 2131165282;
			    design_bottom_navigation_item_background = 2131165283;
			    design_fab_background = 2131165284;
			    design_ic_visibility = 2131165285;
			    design_ic_visibility_off = 2131165286;
			    design_password_eye = 2131165287;
			    design_snackbar_background = 2131165288;
			    faild = 2131165289;
			    fast = 2131165290;
			    foff = 2131165291;
			    fon = 2131165292;
			    gd_page_indicator_dot = 2131165293;
			    gd_page_indicator_dot_focused = 2131165294;
			    gd_page_indicator_dot_normal = 2131165295;
			    gd_page_indicator_dot_normal_focused = 2131165296;
			    gd_page_indicator_dot_normal_normal = 2131165297;
			    gd_page_indicator_dot_normal_pressed = 2131165298;
			    gd_page_indicator_dot_pressed = 2131165299;
			    gd_page_indicator_dot_selected = 2131165300;
			    gd_page_indicator_dot_selected_focused = 2131165301;
			    gd_page_indicator_dot_selected_normal = 2131165302;
			    gd_page_indicator_dot_selected_pressed = 2131165303;
			    ic_arrow_back = 2131165304;
			    ic_errorstatus = 2131165305;
			    ic_successstatus = 2131165306;
			    navigation_empty_icon = 2131165307;
			    notification_action_background = 2131165308;
			    notification_bg = 2131165309;
			    notification_bg_low = 2131165310;
			    notification_bg_low_normal = 2131165311;
			    notification_bg_low_pressed = 2131165312;
			    notification_bg_normal = 2131165313;
			    notification_bg_normal_pressed = 2131165314;
			    notification_icon_background = 2131165315;
			    notification_template_icon_bg = 2131165316;
			    notification_template_icon_low_bg = 2131165317;
			    notification_tile_bg = 2131165318;
			    notify_panel_notification_icon_bg = 2131165319;
			    roundcorner = 2131165320;
			    roundedbg = 2131165321;
			    roundedbgdark = 2131165322;
			    scanneranimation = 2131165323;
			    success = 2131165324;
			    tooltip_frame_dark = 2131165325;
			    tooltip_frame_light = 2131165326;
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public static int action0;
			
			public static int actions;
			
			public static int action_bar;
			
			public static int action_bar_activity_content;
			
			public static int action_bar_container;
			
			public static int action_bar_root;
			
			public static int action_bar_spinner;
			
			public static int action_bar_subtitle;
			
			public static int action_bar_title;
			
			public static int action_container;
			
			public static int action_context_bar;
			
			public static int action_divider;
			
			public static int action_image;
			
			public static int action_menu_divider;
			
			public static int action_menu_presenter;
			
			public static int action_mode_bar;
			
			public static int action_mode_bar_stub;
			
			public static int action_mode_close_button;
			
			public static int action_text;
			
			public static int activity_chooser_view_content;
			
			public static int add;
			
			public static int alertTitle;
			
			public static int all;
			
			public static int ALT;
			
			public static int always;
			
			public static int async;
			
			public static int auto;
			
			public static int BarcodeCancel;
			
			public static int BarcodeOk;
			
			public static int BarcodeText;
			
			public static int beginning;
			
			public static int blocking;
			
			public static int bottom;
			
			public static int btnImgLogo;
			
			public static int btnReturnToWebview;
			
			public static int btnScanBarcodeManaual;
			
			public static int btnZxingFlash;
			
			public static int buttonPanel;
			
			public static int cancel_action;
			
			public static int center;
			
			public static int CenterText;
			
			public static int center_horizontal;
			
			public static int center_vertical;
			
			public static int checkbox;
			
			public static int chronometer;
			
			public static int clip_horizontal;
			
			public static int clip_vertical;
			
			public static int Close;
			
			public static int collapseActionView;
			
			public static int container;
			
			public static int contentFrame;
			
			public static int contentPanel;
			
			public static int coordinator;
			
			public static int CTRL;
			
			public static int custom;
			
			public static int customPanel;
			
			public static int decor_content_parent;
			
			public static int default_activity_button;
			
			public static int design_bottom_sheet;
			
			public static int design_menu_item_action_area;
			
			public static int design_menu_item_action_area_stub;
			
			public static int design_menu_item_text;
			
			public static int design_navigation_view;
			
			public static int Details;
			
			public static int Details11;
			
			public static int dialogRelativeLayout;
			
			public static int disableHome;
			
			public static int edit_query;
			
			public static int end;
			
			public static int end_padder;
			
			public static int enterAlways;
			
			public static int enterAlwaysCollapsed;
			
			public static int exitUntilCollapsed;
			
			public static int expanded_menu;
			
			public static int expand_activities_button;
			
			public static int fill;
			
			public static int fill_horizontal;
			
			public static int fill_vertical;
			
			public static int @fixed;
			
			public static int forever;
			
			public static int frameDialog;
			
			public static int FUNCTION;
			
			public static int ghost_view;
			
			public static int home;
			
			public static int homeAsUp;
			
			public static int icon;
			
			public static int icon_group;
			
			public static int ifRoom;
			
			public static int image;
			
			public static int imageView;
			
			public static int imgScanItem;
			
			public static int imgScannerGif;
			
			public static int info;
			
			public static int InputDialogRelativeButtons;
			
			public static int InputDialogScrollScreen;
			
			public static int InputDialogTitleText;
			
			public static int italic;
			
			public static int item_touch_helper_previous_elevation;
			
			public static int largeLabel;
			
			public static int left;
			
			public static int line1;
			
			public static int line3;
			
			public static int linearLayout2;
			
			public static int linearLayoutInside;
			
			public static int listMode;
			
			public static int list_item;
			
			public static int loadingImage;
			
			public static int loadingProgressBar;
			
			public static int loadingProgressWheel;
			
			public static int masked;
			
			public static int media_actions;
			
			public static int message;
			
			public static int MessageBarcode;
			
			public static int META;
			
			public static int middle;
			
			public static int mini;
			
			public static int multiple;
			
			public static int multiply;
			
			public static int navigation_header_container;
			
			public static int never;
			
			public static int no;
			
			public static int none;
			
			public static int normal;
			
			public static int notification_background;
			
			public static int notification_main_column;
			
			public static int notification_main_column_container;
			
			public static int Ok;
			
			public static int parallax;
			
			public static int parentDialog;
			
			public static int parentPanel;
			
			public static int parent_matrix;
			
			public static int pbScanItemLoading;
			
			public static int pin;
			
			public static int PinCode;
			
			public static int progress_circular;
			
			public static int progress_horizontal;
			
			public static int radio;
			
			public static int recyclerView;
			
			public static int relative;
			
			public static int right;
			
			public static int right_icon;
			
			public static int right_side;
			
			public static int save_image_matrix;
			
			public static int save_non_transition_alpha;
			
			public static int save_scale_type;
			
			public static int scanner_header_layout;
			
			public static int scanner_layout;
			
			public static int screen;
			
			public static int scroll;
			
			public static int scrollable;
			
			public static int scrollIndicatorDown;
			
			public static int scrollIndicatorUp;
			
			public static int ScrollText;
			
			public static int scrollView;
			
			public static int search_badge;
			
			public static int search_bar;
			
			public static int search_button;
			
			public static int search_close_btn;
			
			public static int search_edit_frame;
			
			public static int search_go_btn;
			
			public static int search_mag_icon;
			
			public static int search_plate;
			
			public static int search_src_text;
			
			public static int search_voice_btn;
			
			public static int select_dialog_listview;
			
			public static int SHIFT;
			
			public static int shortcut;
			
			public static int showCustom;
			
			public static int showHome;
			
			public static int showTitle;
			
			public static int single;
			
			public static int smallLabel;
			
			public static int snackbar_action;
			
			public static int snackbar_text;
			
			public static int snap;
			
			public static int space;
			
			public static int spacer;
			
			public static int split_action_bar;
			
			public static int src_atop;
			
			public static int src_in;
			
			public static int src_over;
			
			public static int start;
			
			public static int StatusImage;
			
			public static int StatusProgress;
			
			public static int status_bar_latest_event_content;
			
			public static int submenuarrow;
			
			public static int submit_area;
			
			public static int SYM;
			
			public static int tabMode;
			
			public static int tag_transition_group;
			
			public static int text;
			
			public static int text2;
			
			public static int textinput_counter;
			
			public static int textinput_error;
			
			public static int textSpacerNoButtons;
			
			public static int textSpacerNoTitle;
			
			public static int textViewStatus;
			
			public static int text_input_password_toggle;
			
			public static int time;
			
			public static int title;
			
			public static int Title;
			
			public static int titleDividerNoCustom;
			
			public static int title_template;
			
			public static int top;
			
			public static int topPanel;
			
			public static int TopSpace;
			
			public static int touch_outside;
			
			public static int transition_current_scene;
			
			public static int transition_layout_save;
			
			public static int transition_position;
			
			public static int transition_scene_layoutid_cache;
			
			public static int transition_transform;
			
			public static int txtItemScanDescription;
			
			public static int txtLogo;
			
			public static int uniform;
			
			public static int up;
			
			public static int useLogo;
			
			public static int view_offset_helper;
			
			public static int visible;
			
			public static int webview;
			
			public static int withText;
			
			public static int wrap_content;
			
			public static int yes;
			
			static Id() {
			    action0 = 2131230744;
			    actions = 2131230762;
			    action_bar = 2131230745;
			    action_bar_activity_content = 2131230746;
			    action_bar_container = 2131230747;
			    action_bar_root = 2131230748;
			    action_bar_spinner = 2131230749;
			    action_bar_subtitle = 2131230750;
			    action_bar_title = 2131230751;
			    action_container = 2131230752;
			    action_context_bar = 2131230753;
			    action_divider = 2131230754;
			    action_image = 2131230755;
			    action_menu_divider = 2131230756;
			    action_menu_presenter = 2131230757;
			    action_mode_bar = 2131230758;
			    action_mode_bar_stub = 2131230759;
			    action_mode_close_button = 2131230760;
			    action_text = 2131230761;
			    activity_chooser_view_content = 2131230763;
			    add = 2131230764;
			    alertTitle = 2131230765;
			    all = 2131230766;
			    ALT = 2131230720;
			    always = 2131230767;
			    async = 2131230768;
			    auto = 2131230769;
			    BarcodeCancel = 2131230721;
			    BarcodeOk = 2131230722;
			    BarcodeText = 2131230723;
			    beginning = 2131230770;
			    blocking = 2131230771;
			    bottom = 2131230772;
			    btnImgLogo = 2131230773;
			    btnReturnToWebview = 2131230774;
			    btnScanBarcodeManaual = 2131230775;
			    btnZxingFlash = 2131230776;
			    buttonPanel = 2131230777;
			    cancel_action = 2131230778;
			    center = 2131230779;
			    CenterText = 2131230725;
			    center_horizontal = 2131230780;
			    center_vertical = 2131230781;
			    checkbox = 2131230782;
			    chronometer = 2131230783;
			    clip_horizontal = 2131230784;
			    clip_vertical = 2131230785;
			    Close = 2131230726;
			    collapseActionView = 2131230786;
			    container = 2131230787;
			    contentFrame = 2131230788;
			    contentPanel = 2131230789;
			    coordinator = 2131230790;
			    CTRL = 2131230724;
			    custom = 2131230791;
			    customPanel = 2131230792;
			    decor_content_parent = 2131230793;
			    default_activity_button = 2131230794;
			    design_bottom_sheet = 2131230795;
			    design_menu_item_action_area = 2131230796;
			    design_menu_item_action_area_stub = 2131230797;
			    design_menu_item_text = 2131230798;
			    design_navigation_view = 2131230799;
			    Details = 2131230727;
			    Details11 = 2131230728;
			    dialogRelativeLayout = 2131230800;
			    disableHome = 2131230801;
			    edit_query = 2131230802;
			    end = 2131230803;
			    end_padder = 2131230804;
			    enterAlways = 2131230805;
			    enterAlwaysCollapsed = 2131230806;
			    exitUntilCollapsed = 2131230807;
			    expanded_menu = 2131230809;
			    expand_activities_button = 2131230808;
			    fill = 2131230810;
			    fill_horizontal = 2131230811;
			    fill_vertical = 2131230812;
			    @fixed = 2131230813;
			    forever = 2131230814;
			    frameDialog = 2131230815;
			    FUNCTION = 2131230729;
			    ghost_view = 2131230816;
			    home = 2131230817;
			    homeAsUp = 2131230818;
			    icon = 2131230819;
			    icon_group = 2131230820;
			    ifRoom = 2131230821;
			    image = 2131230822;
			    imageView = 2131230823;
			    imgScanItem = 2131230824;
			    imgScannerGif = 2131230825;
			    info = 2131230826;
			    InputDialogRelativeButtons = 2131230730;
			    InputDialogScrollScreen = 2131230731;
			    InputDialogTitleText = 2131230732;
			    italic = 2131230827;
			    item_touch_helper_previous_elevation = 2131230828;
			    largeLabel = 2131230829;
			    left = 2131230830;
			    line1 = 2131230831;
			    line3 = 2131230832;
			    linearLayout2 = 2131230833;
			    linearLayoutInside = 2131230834;
			    listMode = 2131230835;
			    list_item = 2131230836;
			    loadingImage = 2131230837;
			    loadingProgressBar = 2131230838;
			    loadingProgressWheel = 2131230839;
			    masked = 2131230840;
			    media_actions = 2131230841;
			    message = 2131230842;
			    MessageBarcode = 2131230734;
			    META = 2131230733;
			    middle = 2131230843;
			    mini = 2131230844;
			    multiple = 2131230845;
			    multiply = 2131230846;
			    navigation_header_container = 2131230847;
			    never = 2131230848;
			    no = 2131230849;
			    none = 2131230850;
			    normal = 2131230851;
			    notification_background = 2131230852;
			    notification_main_column = 2131230853;
			    notification_main_column_container = 2131230854;
			    Ok = 2131230735;
			    parallax = 2131230855;
			    parentDialog = 2131230856;
			    parentPanel = 2131230857;
			    parent_matrix = 2131230858;
			    pbScanItemLoading = 2131230859;
			    pin = 2131230860;
			    PinCode = 2131230736;
			    progress_circular = 2131230861;
			    progress_horizontal = 2131230862;
			    radio = 2131230863;
			    recyclerView = 2131230864;
			    relative = 2131230865;
			    right = 2131230866;
			    right_icon = 2131230867;
			    right_side = 2131230868;
			    save_image_matrix = 2131230869;
			    save_non_transition_alpha = 2131230870;
			    save_scale_type = 2131230871;
			    scanner_header_layout = 2131230872;
			    scanner_layout = 2131230873;
			    screen = 2131230874;
			    scroll = 2131230875;
			    scrollable = 2131230879;
			    scrollIndicatorDown = 2131230876;
			    scrollIndicatorUp = 2131230877;
			    ScrollText = 2131230739;
			    scrollView = 2131230878;
			    search_badge = 2131230880;
			    search_bar = 2131230881;
			    search_button = 2131230882;
			    search_close_btn = 2131230883;
			    search_edit_frame = 2131230884;
			    search_go_btn = 2131230885;
			    search_mag_icon = 2131230886;
			    search_plate = 2131230887;
			    search_src_text = 2131230888;
			    search_voice_btn = 2131230889;
			    select_dialog_listview = 2131230890;
			    SHIFT = 2131230737;
			    shortcut = 2131230891;
			    showCustom = 2131230892;
			    showHome = 2131230893;
			    showTitle = 2131230894;
			    single = 2131230895;
			    smallLabel = 2131230896;
			    snackbar_action = 2131230897;
			    snackbar_text = 2131230898;
			    snap = 2131230899;
			    space = 2131230900;
			    spacer = 2131230901;
			    split_action_bar = 2131230902;
			    src_atop = 2131230903;
			    src_in = 2131230904;
			    src_over = 2131230905;
			    start = 2131230906;
			    StatusImage = 2131230740;
			    StatusProgress = 2131230741;
			    status_bar_latest_event_content = 2131230907;
			    submenuarrow = 2131230908;
			    submit_area = 2131230909;
			    SYM = 2131230738;
			    tabMode = 2131230910;
			    tag_transition_group = 2131230911;
			    text = 2131230912;
			    text2 = 2131230913;
			    textinput_counter = 2131230918;
			    textinput_error = 2131230919;
			    textSpacerNoButtons = 2131230914;
			    textSpacerNoTitle = 2131230915;
			    textViewStatus = 2131230916;
			    text_input_password_toggle = 2131230917;
			    time = 2131230920;
			    title = 2131230921;
			    Title = 2131230742;
			    titleDividerNoCustom = 2131230922;
			    title_template = 2131230923;
			    top = 2131230924;
			    topPanel = 2131230925;
			    TopSpace = 2131230743;
			    touch_outside = 2131230926;
			    transition_current_scene = 2131230927;
			    transition_layout_save = 2131230928;
			    transition_position = 2131230929;
			    transition_scene_layoutid_cache = 2131230930;
			    transition_transform = 2131230931;
			    txtItemScanDescription = 2131230932;
			    txtLogo = 2131230933;
			    uniform = 2131230934;
			    up = 2131230935;
			    useLogo = 2131230936;
			    view_offset_helper = 2131230937;
			    visible = 2131230938;
			    webview = 2131230939;
			    withText = 2131230940;
			    wrap_content = 2131230941;
			    yes = 2131230942;
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public static int abc_config_activityDefaultDur;
			
			public static int abc_config_activityShortDur;
			
			public static int app_bar_elevation_anim_duration;
			
			public static int bottom_sheet_slide_duration;
			
			public static int cancel_button_image_alpha;
			
			public static int config_tooltipAnimTime;
			
			public static int design_snackbar_text_max_lines;
			
			public static int hide_password_duration;
			
			public static int show_password_duration;
			
			public static int status_bar_notification_info_maxnum;
			
			static Integer() {
			    abc_config_activityDefaultDur = 2131296256;
			    abc_config_activityShortDur = 2131296257;
			    app_bar_elevation_anim_duration = 2131296258;
			    bottom_sheet_slide_duration = 2131296259;
			    cancel_button_image_alpha = 2131296260;
			    config_tooltipAnimTime = 2131296261;
			    design_snackbar_text_max_lines = 2131296262;
			    hide_password_duration = 2131296263;
			    show_password_duration = 2131296264;
			    status_bar_notification_info_maxnum = 2131296265;
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			public static int abc_action_bar_title_item;
			
			public static int abc_action_bar_up_container;
			
			public static int abc_action_menu_item_layout;
			
			public static int abc_action_menu_layout;
			
			public static int abc_action_mode_bar;
			
			public static int abc_action_mode_close_item_material;
			
			public static int abc_activity_chooser_view;
			
			public static int abc_activity_chooser_view_list_item;
			
			public static int abc_alert_dialog_button_bar_material;
			
			public static int abc_alert_dialog_material;
			
			public static int abc_alert_dialog_title_material;
			
			public static int abc_dialog_title_material;
			
			public static int abc_expanded_menu_layout;
			
			public static int abc_list_menu_item_checkbox;
			
			public static int abc_list_menu_item_icon;
			
			public static int abc_list_menu_item_layout;
			
			public static int abc_list_menu_item_radio;
			
			public static int abc_popup_menu_header_item_layout;
			
			public static int abc_popup_menu_item_layout;
			
			public static int abc_screen_content_include;
			
			public static int abc_screen_simple;
			
			public static int abc_screen_simple_overlay_action_mode;
			
			public static int abc_screen_toolbar;
			
			public static int abc_search_dropdown_item_icons_2line;
			
			public static int abc_search_view;
			
			public static int abc_select_dialog_material;
			
			public static int activity_webview;
			
			public static int adpater_scan_item;
			
			public static int design_bottom_navigation_item;
			
			public static int design_bottom_sheet_dialog;
			
			public static int design_layout_snackbar;
			
			public static int design_layout_snackbar_include;
			
			public static int design_layout_tab_icon;
			
			public static int design_layout_tab_text;
			
			public static int design_menu_item_action_area;
			
			public static int design_navigation_item;
			
			public static int design_navigation_item_header;
			
			public static int design_navigation_item_separator;
			
			public static int design_navigation_item_subheader;
			
			public static int design_navigation_menu;
			
			public static int design_navigation_menu_item;
			
			public static int design_text_input_password_icon;
			
			public static int dialog_input;
			
			public static int dialog_navigation_text;
			
			public static int dialog_progress_text;
			
			public static int loading;
			
			public static int loadingimage;
			
			public static int loadingprogress;
			
			public static int notification_action;
			
			public static int notification_action_tombstone;
			
			public static int notification_media_action;
			
			public static int notification_media_cancel_action;
			
			public static int notification_template_big_media;
			
			public static int notification_template_big_media_custom;
			
			public static int notification_template_big_media_narrow;
			
			public static int notification_template_big_media_narrow_custom;
			
			public static int notification_template_custom_big;
			
			public static int notification_template_icon_group;
			
			public static int notification_template_lines_media;
			
			public static int notification_template_media;
			
			public static int notification_template_media_custom;
			
			public static int notification_template_part_chronometer;
			
			public static int notification_template_part_time;
			
			public static int scanner_customeroverlay;
			
			public static int scanner_layout;
			
			public static int select_dialog_item_material;
			
			public static int select_dialog_multichoice_material;
			
			public static int select_dialog_singlechoice_material;
			
			public static int support_simple_spinner_dropdown_item;
			
			public static int tooltip;
			
			public static int zxingscanneractivitylayout;
			
			public static int zxingscannerfragmentlayout;
			
			static Layout() {
			    abc_action_bar_title_item = 2131361792;
			    abc_action_bar_up_container = 2131361793;
			    abc_action_menu_item_layout = 2131361794;
			    abc_action_menu_layout = 2131361795;
			    abc_action_mode_bar = 2131361796;
			    abc_action_mode_close_item_material = 2131361797;
			    abc_activity_chooser_view = 2131361798;
			    abc_activity_chooser_view_list_item = 2131361799;
			    abc_alert_dialog_button_bar_material = 2131361800;
			    abc_alert_dialog_material = 2131361801;
			    abc_alert_dialog_title_material = 2131361802;
			    abc_dialog_title_material = 2131361803;
			    abc_expanded_menu_layout = 2131361804;
			    abc_list_menu_item_checkbox = 2131361805;
			    abc_list_menu_item_icon = 2131361806;
			    abc_list_menu_item_layout = 2131361807;
			    abc_list_menu_item_radio = 2131361808;
			    abc_popup_menu_header_item_layout = 2131361809;
			    abc_popup_menu_item_layout = 2131361810;
			    abc_screen_content_include = 2131361811;
			    abc_screen_simple = 2131361812;
			    abc_screen_simple_overlay_action_mode = 2131361813;
			    abc_screen_toolbar = 2131361814;
			    abc_search_dropdown_item_icons_2line = 2131361815;
			    abc_search_view = 2131361816;
			    abc_select_dialog_material = 2131361817;
			    activity_webview = 2131361818;
			    adpater_scan_item = 2131361819;
			    design_bottom_navigation_item = 2131361820;
			    design_bottom_sheet_dialog = 2131361821;
			    design_layout_snackbar = 2131361822;
			    design_layout_snackbar_include = 2131361823;
			    design_layout_tab_icon = 2131361824;
			    design_layout_tab_text = 2131361825;
			    design_menu_item_action_area = 2131361826;
			    design_navigation_item = 2131361827;
			    design_navigation_item_header = 2131361828;
			    design_navigation_item_separator = 2131361829;
			    design_navigation_item_subheader = 2131361830;
			    design_navigation_menu = 2131361831;
			    design_navigation_menu_item = 2131361832;
			    design_text_input_password_icon = 2131361833;
			    dialog_input = 2131361834;
			    dialog_navigation_text = 2131361835;
			    dialog_progress_text = 2131361836;
			    loading = 2131361837;
			    loadingimage = 2131361838;
			    loadingprogress = 2131361839;
			    notification_action = 2131361840;
			    notification_action_tombstone = 2131361841;
			    notification_media_action = 2131361842;
			    notification_media_cancel_action = 2131361843;
			    notification_template_big_media = 2131361844;
			    notification_template_big_media_custom = 2131361845;
			    notification_template_big_media_narrow = 2131361846;
			    notification_template_big_media_narrow_custom = 2131361847;
			    notification_template_custom_big = 2131361848;
			    notification_template_icon_group = 2131361849;
			    notification_template_lines_media = 2131361850;
			    notification_template_media = 2131361851;
			    notification_template_media_custom = 2131361852;
			    notification_template_part_chronometer = 2131361853;
			    notification_template_part_time = 2131361854;
			    scanner_customeroverlay = 2131361855;
			    scanner_layout = 2131361856;
			    select_dialog_item_material = 2131361857;
			    select_dialog_multichoice_material = 2131361858;
			    select_dialog_singlechoice_material = 2131361859;
			    support_simple_spinner_dropdown_item = 2131361860;
			    tooltip = 2131361861;
			    zxingscanneractivitylayout = 2131361862;
			    zxingscannerfragmentlayout = 2131361863;
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			public static int beep;
			
			static Raw() {
			    beep = 2131427328;
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			public static int abc_action_bar_home_description;
			
			public static int abc_action_bar_up_description;
			
			public static int abc_action_menu_overflow_description;
			
			public static int abc_action_mode_done;
			
			public static int abc_activitychooserview_choose_application;
			
			public static int abc_activity_chooser_view_see_all;
			
			public static int abc_capital_off;
			
			public static int abc_capital_on;
			
			public static int abc_font_family_body_1_material;
			
			public static int abc_font_family_body_2_material;
			
			public static int abc_font_family_button_material;
			
			public static int abc_font_family_caption_material;
			
			public static int abc_font_family_display_1_material;
			
			public static int abc_font_family_display_2_material;
			
			public static int abc_font_family_display_3_material;
			
			public static int abc_font_family_display_4_material;
			
			public static int abc_font_family_headline_material;
			
			public static int abc_font_family_menu_material;
			
			public static int abc_font_family_subhead_material;
			
			public static int abc_font_family_title_material;
			
			public static int abc_searchview_description_clear;
			
			public static int abc_searchview_description_query;
			
			public static int abc_searchview_description_search;
			
			public static int abc_searchview_description_submit;
			
			public static int abc_searchview_description_voice;
			
			public static int abc_search_hint;
			
			public static int abc_shareactionprovider_share_with;
			
			public static int abc_shareactionprovider_share_with_application;
			
			public static int abc_toolbar_collapse_description;
			
			public static int appbar_scrolling_view_behavior;
			
			public static int ApplicationName;
			
			public static int bottom_sheet_behavior;
			
			public static int character_counter_pattern;
			
			public static int error_no_bluetooth_enabled;
			
			public static int error_no_bluetooth_le;
			
			public static int error_no_location_permission;
			
			public static int Hello;
			
			public static int library_name;
			
			public static int password_toggle_content_description;
			
			public static int path_password_eye;
			
			public static int path_password_eye_mask_strike_through;
			
			public static int path_password_eye_mask_visible;
			
			public static int path_password_strike_through;
			
			public static int requesting_location_access;
			
			public static int requesting_location_access_cancel;
			
			public static int requesting_location_access_ok;
			
			public static int requesting_location_access_rationale;
			
			public static int requesting_location_permission;
			
			public static int requesting_location_permission_rationale;
			
			public static int search_menu_title;
			
			public static int status_bar_notification_info_overflow;
			
			public static int title_activity_webview;
		}
	}
}

#pragma warning restore 1591
