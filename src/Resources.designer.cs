#pragma warning disable 1591
namespace Velrivel.App.Droid {
	public partial class Resource {
		public partial class String {
			
			public const int abc_action_bar_home_description = 2131623952;
			
			public const int abc_action_bar_up_description = 2131623953;
			
			public const int abc_action_menu_overflow_description = 2131623954;
			
			public const int abc_action_mode_done = 2131623955;
			
			public const int abc_activitychooserview_choose_application = 2131623957;
			
			public const int abc_activity_chooser_view_see_all = 2131623956;
			
			public const int abc_capital_off = 2131623958;
			
			public const int abc_capital_on = 2131623959;
			
			public const int abc_menu_alt_shortcut_label = 2131623960;
			
			public const int abc_menu_ctrl_shortcut_label = 2131623961;
			
			public const int abc_menu_delete_shortcut_label = 2131623962;
			
			public const int abc_menu_enter_shortcut_label = 2131623963;
			
			public const int abc_menu_function_shortcut_label = 2131623964;
			
			public const int abc_menu_meta_shortcut_label = 2131623965;
			
			public const int abc_menu_shift_shortcut_label = 2131623966;
			
			public const int abc_menu_space_shortcut_label = 2131623967;
			
			public const int abc_menu_sym_shortcut_label = 2131623968;
			
			public const int abc_prepend_shortcut_label = 2131623969;
			
			public const int abc_searchview_description_clear = 2131623971;
			
			public const int abc_searchview_description_query = 2131623972;
			
			public const int abc_searchview_description_search = 2131623973;
			
			public const int abc_searchview_description_submit = 2131623974;
			
			public const int abc_searchview_description_voice = 2131623975;
			
			public const int abc_search_hint = 2131623970;
			
			public const int abc_shareactionprovider_share_with = 2131623976;
			
			public const int abc_shareactionprovider_share_with_application = 2131623977;
			
			public const int abc_toolbar_collapse_description = 2131623978;
			
			public const int Afleveradres = 2131623936;
			
			public const int alert_branchnoselection = 2131623979;
			
			public const int alert_dataerror = 2131623980;
			
			public const int alert_generictitle = 2131623981;
			
			public const int alert_noemail = 2131623982;
			
			public const int alert_senderror = 2131623983;
			
			public const int alert_sendsuccess = 2131623984;
			
			public const int AlreadyDeleted = 2131623937;
			
			public const int already_code = 2131623985;
			
			public const int appavailable = 2131623987;
			
			public const int appavailable_description = 2131623988;
			
			public const int appbar_scrolling_view_behavior = 2131623989;
			
			public const int ApplicationName = 2131623938;
			
			public const int appnotavailable = 2131623990;
			
			public const int appnotavailable_description = 2131623991;
			
			public const int appviewer_designnotavailable = 2131623992;
			
			public const int app_name = 2131623986;
			
			public const int Betaalmethode = 2131623939;
			
			public const int biography = 2131623993;
			
			public const int blockedlogin_title = 2131623994;
			
			public const int boss_credit = 2131623995;
			
			public const int boss_customer = 2131623996;
			
			public const int boss_email = 2131623997;
			
			public const int boss_name = 2131623998;
			
			public const int boss_nocredit = 2131623999;
			
			public const int boss_personaldata = 2131624000;
			
			public const int bottom_sheet_behavior = 2131624001;
			
			public const int branch = 2131624002;
			
			public const int branch_intro = 2131624003;
			
			public const int branch_title = 2131624004;
			
			public const int caching_nointernet = 2131624005;
			
			public const int caching_nointernetandnocache = 2131624006;
			
			public const int calendar_added = 2131624008;
			
			public const int calendar_add_message = 2131624007;
			
			public const int calendar_denied = 2131624009;
			
			public const int calendar_events_added = 2131624010;
			
			public const int calendar_no_events = 2131624011;
			
			public const int calendar_subscribe = 2131624012;
			
			public const int cancelation = 2131624013;
			
			public const int cancelation_failed = 2131624014;
			
			public const int cancelation_failedmessage = 2131624015;
			
			public const int cancelation_question = 2131624016;
			
			public const int cancelation_success = 2131624017;
			
			public const int cancelation_successmessage = 2131624018;
			
			public const int carerix_app_name = 2131624019;
			
			public const int carerix_app_name_error = 2131624020;
			
			public const int changeemail_body_boss = 2131624022;
			
			public const int changeemail_body_softwaresociety = 2131624023;
			
			public const int changeemail_subject = 2131624024;
			
			public const int change_email = 2131624021;
			
			public const int character_counter_content_description = 2131624025;
			
			public const int character_counter_pattern = 2131624026;
			
			public const int chat_intro = 2131624027;
			
			public const int chat_send = 2131624028;
			
			public const int classboard_intro = 2131624029;
			
			public const int classboard_likeys = 2131624030;
			
			public const int classboard_login = 2131624031;
			
			public const int classboard_reactions = 2131624032;
			
			public const int ClientDoesNotExistInLesson = 2131623940;
			
			public const int combinedgroups_loginmessage = 2131624033;
			
			public const int common_google_play_services_enable_button = 2131624034;
			
			public const int common_google_play_services_enable_text = 2131624035;
			
			public const int common_google_play_services_enable_title = 2131624036;
			
			public const int common_google_play_services_install_button = 2131624037;
			
			public const int common_google_play_services_install_text = 2131624038;
			
			public const int common_google_play_services_install_title = 2131624039;
			
			public const int common_google_play_services_notification_channel_name = 2131624040;
			
			public const int common_google_play_services_notification_ticker = 2131624041;
			
			public const int common_google_play_services_unknown_issue = 2131624042;
			
			public const int common_google_play_services_unsupported_text = 2131624043;
			
			public const int common_google_play_services_update_button = 2131624044;
			
			public const int common_google_play_services_update_text = 2131624045;
			
			public const int common_google_play_services_update_title = 2131624046;
			
			public const int common_google_play_services_updating_text = 2131624047;
			
			public const int common_google_play_services_wear_update_text = 2131624048;
			
			public const int common_open_on_phone = 2131624049;
			
			public const int common_signin_button_text = 2131624050;
			
			public const int common_signin_button_text_long = 2131624051;
			
			public const int confirmquit = 2131624053;
			
			public const int confirm_device_credential_password = 2131624052;
			
			public const int contact_me = 2131624054;
			
			public const int copy_toast_msg = 2131624055;
			
			public const int day_friday = 2131624056;
			
			public const int day_monday = 2131624057;
			
			public const int day_saturday = 2131624058;
			
			public const int day_sunday = 2131624059;
			
			public const int day_thursday = 2131624060;
			
			public const int day_tuesday = 2131624061;
			
			public const int day_wednesday = 2131624062;
			
			public const int default_error_msg = 2131624063;
			
			public const int dialog_chooseprofile = 2131624064;
			
			public const int dialog_removeall = 2131624065;
			
			public const int dialog_removeallconfirmationmessage = 2131624066;
			
			public const int dialog_removeallconfirmationtitle = 2131624067;
			
			public const int dialog_removeallsuccess = 2131624068;
			
			public const int dialog_saveprofile = 2131624069;
			
			public const int dialog_saveprofiledescription = 2131624070;
			
			public const int dialog_saveprofilesuccess = 2131624071;
			
			public const int emailevent_message = 2131624072;
			
			public const int emailevent_title = 2131624073;
			
			public const int emailjob_message = 2131624074;
			
			public const int emailjob_title = 2131624075;
			
			public const int emaillesson_message = 2131624076;
			
			public const int emaillesson_title = 2131624077;
			
			public const int events_addtocalendar = 2131624078;
			
			public const int events_subtitle = 2131624079;
			
			public const int events_title = 2131624080;
			
			public const int exercises_back = 2131624089;
			
			public const int exercises_belly = 2131624090;
			
			public const int exercises_biceps = 2131624091;
			
			public const int exercises_chest = 2131624092;
			
			public const int exercises_createschedule = 2131624093;
			
			public const int exercises_createschedulebtn = 2131624094;
			
			public const int exercises_disclaimer = 2131624095;
			
			public const int exercises_exercises = 2131624096;
			
			public const int exercises_fitnessexercises = 2131624097;
			
			public const int exercises_interval1m = 2131624098;
			
			public const int exercises_interval2m = 2131624099;
			
			public const int exercises_interval30s = 2131624100;
			
			public const int exercises_intervaltitle = 2131624101;
			
			public const int exercises_legs = 2131624102;
			
			public const int exercises_lowerarm = 2131624103;
			
			public const int exercises_reset = 2131624104;
			
			public const int exercises_scheduleage = 2131624105;
			
			public const int exercises_schedulebmi = 2131624106;
			
			public const int exercises_schedulegoal = 2131624107;
			
			public const int exercises_schedulephys = 2131624108;
			
			public const int exercises_schedulesex = 2131624109;
			
			public const int exercises_shoulders = 2131624110;
			
			public const int exercises_start = 2131624111;
			
			public const int exercises_stop = 2131624112;
			
			public const int exercises_stopwatch = 2131624113;
			
			public const int exercises_stretch = 2131624114;
			
			public const int exercises_total = 2131624115;
			
			public const int exercises_triceps = 2131624116;
			
			public const int exercises_workouts = 2131624117;
			
			public const int exercise_goal1 = 2131624081;
			
			public const int exercise_goal2 = 2131624082;
			
			public const int exercise_goal3 = 2131624083;
			
			public const int exercise_m = 2131624084;
			
			public const int exercise_phys1 = 2131624085;
			
			public const int exercise_phys2 = 2131624086;
			
			public const int exercise_phys3 = 2131624087;
			
			public const int exercise_v = 2131624088;
			
			public const int exo_controls_fastforward_description = 2131624118;
			
			public const int exo_controls_fullscreen_description = 2131624119;
			
			public const int exo_controls_next_description = 2131624120;
			
			public const int exo_controls_pause_description = 2131624121;
			
			public const int exo_controls_play_description = 2131624122;
			
			public const int exo_controls_previous_description = 2131624123;
			
			public const int exo_controls_repeat_all_description = 2131624124;
			
			public const int exo_controls_repeat_off_description = 2131624125;
			
			public const int exo_controls_repeat_one_description = 2131624126;
			
			public const int exo_controls_rewind_description = 2131624127;
			
			public const int exo_controls_shuffle_description = 2131624128;
			
			public const int exo_controls_stop_description = 2131624129;
			
			public const int exo_download_completed = 2131624130;
			
			public const int exo_download_description = 2131624131;
			
			public const int exo_download_downloading = 2131624132;
			
			public const int exo_download_failed = 2131624133;
			
			public const int exo_download_notification_channel_name = 2131624134;
			
			public const int exo_download_removing = 2131624135;
			
			public const int exo_item_list = 2131624136;
			
			public const int exo_track_bitrate = 2131624137;
			
			public const int exo_track_mono = 2131624138;
			
			public const int exo_track_resolution = 2131624139;
			
			public const int exo_track_selection_auto = 2131624140;
			
			public const int exo_track_selection_none = 2131624141;
			
			public const int exo_track_selection_title_audio = 2131624142;
			
			public const int exo_track_selection_title_text = 2131624143;
			
			public const int exo_track_selection_title_video = 2131624144;
			
			public const int exo_track_stereo = 2131624145;
			
			public const int exo_track_surround = 2131624146;
			
			public const int exo_track_surround_5_point_1 = 2131624147;
			
			public const int exo_track_surround_7_point_1 = 2131624148;
			
			public const int exo_track_unknown = 2131624149;
			
			public const int fab_transformation_scrim_behavior = 2131624150;
			
			public const int fab_transformation_sheet_behavior = 2131624151;
			
			public const int fallback_menu_item_copy_link = 2131624152;
			
			public const int fallback_menu_item_open_in_browser = 2131624153;
			
			public const int fallback_menu_item_share_link = 2131624154;
			
			public const int favorites_confirmremove = 2131624155;
			
			public const int favorites_confirmremovemessage = 2131624156;
			
			public const int favorites_favoriteadded = 2131624157;
			
			public const int favorites_favoriteremoved = 2131624158;
			
			public const int favorites_favoriteremoveerror = 2131624159;
			
			public const int favorites_mailbody = 2131624160;
			
			public const int favorites_mailsubject = 2131624161;
			
			public const int fcm_fallback_notification_channel_label = 2131624162;
			
			public const int file_exercises = 2131624163;
			
			public const int file_exerciseschemachoises = 2131624164;
			
			public const int file_exerciseschemas_condition = 2131624165;
			
			public const int file_exerciseschemas_strength = 2131624166;
			
			public const int file_exerciseschemas_weightloss = 2131624167;
			
			public const int file_fitnesstips = 2131624168;
			
			public const int file_nutritiontips = 2131624169;
			
			public const int file_treshold = 2131624170;
			
			public const int file_workouts = 2131624171;
			
			public const int filter_setup = 2131624172;
			
			public const int fingerprint_dialog_touch_sensor = 2131624173;
			
			public const int fingerprint_error_hw_not_available = 2131624174;
			
			public const int fingerprint_error_hw_not_present = 2131624175;
			
			public const int fingerprint_error_lockout = 2131624176;
			
			public const int fingerprint_error_no_fingerprints = 2131624177;
			
			public const int fingerprint_error_user_canceled = 2131624178;
			
			public const int fingerprint_not_recognized = 2131624179;
			
			public const int fitnessvoordeel_accepted = 2131624180;
			
			public const int fitnessvoordeel_approved = 2131624181;
			
			public const int fitnessvoordeel_cashback = 2131624182;
			
			public const int fitnessvoordeel_data_not_found = 2131624183;
			
			public const int fitnessvoordeel_my_balance = 2131624184;
			
			public const int fitnessvoordeel_onhold = 2131624185;
			
			public const int fitnessvoordeel_payment_requested = 2131624186;
			
			public const int fitnessvoordeel_pending = 2131624187;
			
			public const int fitnessvoordeel_purchases = 2131624188;
			
			public const int fitnessvoordeel_request_payment_now = 2131624189;
			
			public const int fitnessvoordeel_status = 2131624190;
			
			public const int fitnessvoordeel_tobeapproved = 2131624191;
			
			public const int fitnessvoordeel_webstore = 2131624192;
			
			public const int fold = 2131624193;
			
			public const int form = 2131624194;
			
			public const int forms_androidversiontoolow = 2131624242;
			
			public const int form_ageerrortitle = 2131624195;
			
			public const int form_ageerrortxt = 2131624196;
			
			public const int form_applytitle = 2131624197;
			
			public const int form_company = 2131624198;
			
			public const int form_datetime = 2131624199;
			
			public const int form_email = 2131624200;
			
			public const int form_firstname = 2131624201;
			
			public const int form_function = 2131624202;
			
			public const int form_heighterrortitle = 2131624203;
			
			public const int form_heighterrortxt = 2131624204;
			
			public const int form_image_change = 2131624205;
			
			public const int form_image_clear = 2131624206;
			
			public const int form_image_failed = 2131624207;
			
			public const int form_image_optionstitle = 2131624208;
			
			public const int form_image_pick = 2131624209;
			
			public const int form_image_record = 2131624210;
			
			public const int form_lastname = 2131624211;
			
			public const int form_linkedin = 2131624212;
			
			public const int form_makechoice = 2131624213;
			
			public const int form_media = 2131624214;
			
			public const int form_mediaselect = 2131624215;
			
			public const int form_missingselection = 2131624216;
			
			public const int form_missingsignature = 2131624217;
			
			public const int form_numpersons = 2131624218;
			
			public const int form_postal = 2131624219;
			
			public const int form_remarks = 2131624220;
			
			public const int form_reservateoverview = 2131624221;
			
			public const int form_reservateresulttext = 2131624222;
			
			public const int form_reservateresulttitle = 2131624223;
			
			public const int form_reservatesubtitle = 2131624224;
			
			public const int form_reservatetitle = 2131624225;
			
			public const int form_savedmessage = 2131624226;
			
			public const int form_send = 2131624227;
			
			public const int form_serialnumber = 2131624228;
			
			public const int form_signature = 2131624229;
			
			public const int form_street = 2131624230;
			
			public const int form_telephone = 2131624231;
			
			public const int form_video = 2131624232;
			
			public const int form_video_change = 2131624233;
			
			public const int form_video_changechoise = 2131624234;
			
			public const int form_video_clear = 2131624235;
			
			public const int form_video_failed = 2131624236;
			
			public const int form_video_optionstitle = 2131624237;
			
			public const int form_video_pick = 2131624238;
			
			public const int form_video_record = 2131624239;
			
			public const int form_video_toolongdescription = 2131624240;
			
			public const int form_video_toolongtitle = 2131624241;
			
			public const int gcm_defaultSenderId = 2131624243;
			
			public const int generic_back = 2131624244;
			
			public const int generic_cancel = 2131624245;
			
			public const int generic_close = 2131624246;
			
			public const int generic_error_no_device_credential = 2131624247;
			
			public const int generic_error_no_keyguard = 2131624248;
			
			public const int generic_error_user_canceled = 2131624249;
			
			public const int generic_later = 2131624250;
			
			public const int generic_leaveapp = 2131624251;
			
			public const int generic_linkextern = 2131624252;
			
			public const int generic_linkexterndesc = 2131624253;
			
			public const int generic_loading = 2131624254;
			
			public const int generic_more = 2131624255;
			
			public const int generic_no = 2131624256;
			
			public const int generic_nodata = 2131624257;
			
			public const int generic_nonechosen = 2131624258;
			
			public const int generic_not_now = 2131624259;
			
			public const int generic_ok = 2131624260;
			
			public const int generic_save = 2131624261;
			
			public const int generic_search = 2131624262;
			
			public const int generic_settings = 2131624263;
			
			public const int generic_share = 2131624264;
			
			public const int generic_signout = 2131624265;
			
			public const int generic_signup = 2131624266;
			
			public const int generic_unknown = 2131624267;
			
			public const int generic_watchvideo = 2131624268;
			
			public const int generic_yes = 2131624269;
			
			public const int google_api_key = 2131624270;
			
			public const int google_app_id = 2131624271;
			
			public const int google_crash_reporting_api_key = 2131624272;
			
			public const int google_storage_bucket = 2131624273;
			
			public const int gotostore = 2131624274;
			
			public const int hello = 2131624275;
			
			public const int Hello = 2131623941;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131624276;
			
			public const int info_formcontact = 2131624277;
			
			public const int info_formemail = 2131624278;
			
			public const int info_formname = 2131624279;
			
			public const int info_formsend = 2131624280;
			
			public const int info_formtelephone = 2131624281;
			
			public const int info_formvia = 2131624282;
			
			public const int input_invalidnumber = 2131624283;
			
			public const int interestcategory_intro = 2131624284;
			
			public const int interestcategory_intro_school = 2131624285;
			
			public const int interestcategory_title = 2131624286;
			
			public const int interestcategory_title_school = 2131624287;
			
			public const int items_subtitle = 2131624288;
			
			public const int jobs_apply = 2131624289;
			
			public const int jobs_applyjobmailbody = 2131624290;
			
			public const int jobs_applyjobmailsubject = 2131624291;
			
			public const int jobs_category = 2131624292;
			
			public const int jobs_function = 2131624293;
			
			public const int jobs_link = 2131624294;
			
			public const int jobs_manage_interests = 2131624295;
			
			public const int jobs_pleaseenter = 2131624296;
			
			public const int jobs_region = 2131624297;
			
			public const int jobs_subtitle = 2131624298;
			
			public const int jobs_title = 2131624299;
			
			public const int jobs_videoapply = 2131624300;
			
			public const int Klantnummer = 2131623942;
			
			public const int klikschema_accountnotfound = 2131624301;
			
			public const int klikschema_activation = 2131624302;
			
			public const int klikschema_codeincorrect = 2131624303;
			
			public const int klikschema_codeinvalid = 2131624304;
			
			public const int klikschema_enteractivation = 2131624305;
			
			public const int LessonCanceled = 2131623943;
			
			public const int lessons_applytowaitinglistfull = 2131624307;
			
			public const int lessons_applytowaitinglistsuccess = 2131624308;
			
			public const int lessons_branch = 2131624309;
			
			public const int lessons_category = 2131624310;
			
			public const int lessons_categoryall = 2131624311;
			
			public const int lessons_daily = 2131624312;
			
			public const int lessons_day = 2131624313;
			
			public const int lessons_month = 2131624314;
			
			public const int lessons_register = 2131624315;
			
			public const int lessons_search = 2131624316;
			
			public const int lessons_signoutconfirmation = 2131624317;
			
			public const int lessons_signupconfirmation = 2131624318;
			
			public const int lessons_signupdescription = 2131624319;
			
			public const int lessons_signupoverviewavailablepositions = 2131624320;
			
			public const int lessons_signupoverviewdescription = 2131624321;
			
			public const int lessons_signups = 2131624322;
			
			public const int lessons_subtitle = 2131624323;
			
			public const int lessons_title = 2131624324;
			
			public const int lessons_type = 2131624325;
			
			public const int lessons_typeall = 2131624326;
			
			public const int lessons_waitinglist = 2131624327;
			
			public const int lessons_waitingliststatus = 2131624328;
			
			public const int lessons_waitingliststatusapplied = 2131624329;
			
			public const int lessons_waitingliststatuswaitinglist = 2131624330;
			
			public const int lesson_signup_message = 2131624306;
			
			public const int lfconnect_activitylog = 2131624331;
			
			public const int lfconnect_burnedcalories = 2131624332;
			
			public const int lfconnect_intro = 2131624333;
			
			public const int lfconnect_setweeklycalgoal = 2131624334;
			
			public const int library_name = 2131624335;
			
			public const int llvs_active = 2131624336;
			
			public const int llvs_almostexpired = 2131624337;
			
			public const int llvs_cardnumber = 2131624338;
			
			public const int llvs_chooseuser = 2131624339;
			
			public const int llvs_credit = 2131624340;
			
			public const int llvs_currentlevel = 2131624341;
			
			public const int llvs_days = 2131624342;
			
			public const int llvs_enddate = 2131624343;
			
			public const int llvs_expired = 2131624344;
			
			public const int llvs_lastlesson = 2131624345;
			
			public const int llvs_lastlessonunkown = 2131624346;
			
			public const int llvs_lastlevel = 2131624347;
			
			public const int llvs_lessons = 2131624348;
			
			public const int llvs_noscore = 2131624349;
			
			public const int llvs_number = 2131624350;
			
			public const int llvs_subscriptions = 2131624351;
			
			public const int llvs_teacher = 2131624352;
			
			public const int llvs_validity = 2131624353;
			
			public const int location_activefilter = 2131624354;
			
			public const int location_address = 2131624355;
			
			public const int location_city = 2131624356;
			
			public const int location_email = 2131624357;
			
			public const int location_filter = 2131624358;
			
			public const int location_postalcode = 2131624359;
			
			public const int location_province = 2131624360;
			
			public const int location_routemessage = 2131624361;
			
			public const int location_tags = 2131624362;
			
			public const int location_telephone = 2131624363;
			
			public const int location_website = 2131624364;
			
			public const int login = 2131624365;
			
			public const int logins = 2131624400;
			
			public const int login_accountnumber = 2131624366;
			
			public const int login_birthdate = 2131624367;
			
			public const int login_chatnologin = 2131624368;
			
			public const int login_continue = 2131624369;
			
			public const int login_email = 2131624370;
			
			public const int login_errormessage = 2131624371;
			
			public const int login_existinginfo = 2131624372;
			
			public const int login_existingstatus = 2131624373;
			
			public const int login_exists = 2131624374;
			
			public const int login_first = 2131624375;
			
			public const int login_invaliddate = 2131624376;
			
			public const int login_lfconnecterror_didnotauthorize = 2131624377;
			
			public const int login_lfconnectlogoutmessage = 2131624378;
			
			public const int login_lfconnectlogoutsuccess = 2131624379;
			
			public const int login_lfconnectsuccess = 2131624380;
			
			public const int login_lifefitnessapp = 2131624381;
			
			public const int login_message = 2131624382;
			
			public const int login_message_klikschema = 2131624383;
			
			public const int login_missingmessage = 2131624384;
			
			public const int login_pass = 2131624385;
			
			public const int login_passnumber = 2131624386;
			
			public const int login_presstologin = 2131624387;
			
			public const int login_required = 2131624388;
			
			public const int login_signoutconfirm = 2131624389;
			
			public const int login_signoutsuccess = 2131624390;
			
			public const int login_socialerror = 2131624391;
			
			public const int login_socialsuccess = 2131624392;
			
			public const int login_successmessage = 2131624393;
			
			public const int login_technogymapp = 2131624394;
			
			public const int login_technogymappaccount = 2131624395;
			
			public const int login_technogymlogoff = 2131624396;
			
			public const int login_technogymlogoffsuccess = 2131624397;
			
			public const int login_technogymsuccess = 2131624398;
			
			public const int login_user = 2131624399;
			
			public const int logout = 2131624401;
			
			public const int main_rooster = 2131624402;
			
			public const int main_rooster_period = 2131624403;
			
			public const int makecallconformation = 2131624404;
			
			public const int manage_branches = 2131624405;
			
			public const int manage_interests = 2131624406;
			
			public const int manage_interests_school = 2131624407;
			
			public const int manage_login = 2131624408;
			
			public const int menu = 2131624409;
			
			public const int menu_callingfailed = 2131624410;
			
			public const int menu_callus = 2131624411;
			
			public const int menu_charsremaining = 2131624412;
			
			public const int menu_createmailscreenfailed = 2131624413;
			
			public const int menu_createmailsubject = 2131624414;
			
			public const int menu_emailus = 2131624415;
			
			public const int menu_options = 2131624416;
			
			public const int menu_visitwebsite = 2131624417;
			
			public const int menu_website = 2131624418;
			
			public const int messages_title = 2131624419;
			
			public const int month_april = 2131624420;
			
			public const int month_august = 2131624421;
			
			public const int month_december = 2131624422;
			
			public const int month_february = 2131624423;
			
			public const int month_january = 2131624424;
			
			public const int month_july = 2131624425;
			
			public const int month_june = 2131624426;
			
			public const int month_march = 2131624427;
			
			public const int month_may = 2131624428;
			
			public const int month_november = 2131624429;
			
			public const int month_october = 2131624430;
			
			public const int month_september = 2131624431;
			
			public const int More = 2131623944;
			
			public const int mr_button_content_description = 2131624432;
			
			public const int mr_cast_button_connected = 2131624433;
			
			public const int mr_cast_button_connecting = 2131624434;
			
			public const int mr_cast_button_disconnected = 2131624435;
			
			public const int mr_cast_dialog_title_view_placeholder = 2131624436;
			
			public const int mr_chooser_searching = 2131624437;
			
			public const int mr_chooser_title = 2131624438;
			
			public const int mr_controller_album_art = 2131624439;
			
			public const int mr_controller_casting_screen = 2131624440;
			
			public const int mr_controller_close_description = 2131624441;
			
			public const int mr_controller_collapse_group = 2131624442;
			
			public const int mr_controller_disconnect = 2131624443;
			
			public const int mr_controller_expand_group = 2131624444;
			
			public const int mr_controller_no_info_available = 2131624445;
			
			public const int mr_controller_no_media_selected = 2131624446;
			
			public const int mr_controller_pause = 2131624447;
			
			public const int mr_controller_play = 2131624448;
			
			public const int mr_controller_stop = 2131624449;
			
			public const int mr_controller_stop_casting = 2131624450;
			
			public const int mr_controller_volume_slider = 2131624451;
			
			public const int mr_dialog_groupable_header = 2131624452;
			
			public const int mr_dialog_transferable_header = 2131624453;
			
			public const int mr_system_route_name = 2131624454;
			
			public const int mr_user_route_category_name = 2131624455;
			
			public const int mtrl_chip_close_icon_content_description = 2131624456;
			
			public const int naam = 2131624457;
			
			public const int noappfoundfortype = 2131624458;
			
			public const int NoLessonAtThisTime = 2131623945;
			
			public const int nopush_message = 2131624459;
			
			public const int nopush_title = 2131624460;
			
			public const int NoSlotsAvailable = 2131623946;
			
			public const int nutricionfile_dairy = 2131624473;
			
			public const int nutricionfile_drinks = 2131624474;
			
			public const int nutricionfile_fish = 2131624475;
			
			public const int nutricionfile_fruit = 2131624476;
			
			public const int nutricionfile_grain = 2131624477;
			
			public const int nutricionfile_knollen = 2131624478;
			
			public const int nutricionfile_nuts = 2131624479;
			
			public const int nutricionfile_oil = 2131624480;
			
			public const int nutricionfile_peul = 2131624481;
			
			public const int nutricionfile_spices = 2131624482;
			
			public const int nutricionfile_sweets = 2131624483;
			
			public const int nutricionfile_veggies = 2131624484;
			
			public const int nutricion_dairy = 2131624461;
			
			public const int nutricion_drinks = 2131624462;
			
			public const int nutricion_fish = 2131624463;
			
			public const int nutricion_fruit = 2131624464;
			
			public const int nutricion_grain = 2131624465;
			
			public const int nutricion_knollen = 2131624466;
			
			public const int nutricion_nuts = 2131624467;
			
			public const int nutricion_oil = 2131624468;
			
			public const int nutricion_peul = 2131624469;
			
			public const int nutricion_spices = 2131624470;
			
			public const int nutricion_sweets = 2131624471;
			
			public const int nutricion_veggies = 2131624472;
			
			public const int OnlineNotAllowedAnymore = 2131623947;
			
			public const int open_lifefitnessapp = 2131624485;
			
			public const int open_technogymapp = 2131624486;
			
			public const int options_makefavorite = 2131624487;
			
			public const int options_makefavoritequestion = 2131624488;
			
			public const int options_removefavorite = 2131624489;
			
			public const int options_removefavoritequestion = 2131624490;
			
			public const int options_shareitemwith = 2131624491;
			
			public const int order = 2131624492;
			
			public const int orderalert_title = 2131624494;
			
			public const int order_noentries = 2131624493;
			
			public const int overflow_tab_title = 2131624495;
			
			public const int password_toggle_content_description = 2131624496;
			
			public const int path_password_eye = 2131624497;
			
			public const int path_password_eye_mask_strike_through = 2131624498;
			
			public const int path_password_eye_mask_visible = 2131624499;
			
			public const int path_password_strike_through = 2131624500;
			
			public const int permission_agenda = 2131624501;
			
			public const int permission_damage = 2131624502;
			
			public const int permission_imageselect = 2131624503;
			
			public const int permission_intro = 2131624504;
			
			public const int permission_location = 2131624505;
			
			public const int personalcontact_body = 2131624506;
			
			public const int personalcontact_subject = 2131624507;
			
			public const int photochoose_choose = 2131624508;
			
			public const int photochoose_chosen = 2131624509;
			
			public const int photochoose_question = 2131624510;
			
			public const int photochoose_take = 2131624511;
			
			public const int pickbranch = 2131624512;
			
			public const int poll_request = 2131624513;
			
			public const int poll_submit = 2131624514;
			
			public const int poll_success = 2131624515;
			
			public const int poll_title = 2131624516;
			
			public const int products_category = 2131624517;
			
			public const int products_subtitle = 2131624518;
			
			public const int products_title = 2131624519;
			
			public const int products_typeall = 2131624520;
			
			public const int project_id = 2131624521;
			
			public const int pushmessage_receivedtitle = 2131624522;
			
			public const int register = 2131624523;
			
			public const int register_login = 2131624524;
			
			public const int register_question = 2131624525;
			
			public const int registrations = 2131624528;
			
			public const int registrations_overview = 2131624529;
			
			public const int RegistrationTooEarly = 2131623948;
			
			public const int RegistrationTooLate = 2131623949;
			
			public const int RegistrationWrongDate = 2131623950;
			
			public const int registration_failed = 2131624526;
			
			public const int registration_failedmessage = 2131624527;
			
			public const int request = 2131624530;
			
			public const int reservate = 2131624531;
			
			public const int rooster = 2131624532;
			
			public const int search_menu_title = 2131624533;
			
			public const int search_placeholder = 2131624534;
			
			public const int section_about = 2131624535;
			
			public const int section_board = 2131624536;
			
			public const int section_contact = 2131624537;
			
			public const int section_events = 2131624538;
			
			public const int section_exercises = 2131624539;
			
			public const int section_favorites = 2131624540;
			
			public const int section_instructors = 2131624541;
			
			public const int section_jobs = 2131624542;
			
			public const int section_lessons = 2131624543;
			
			public const int section_locationfinder = 2131624544;
			
			public const int section_membership = 2131624545;
			
			public const int section_news = 2131624546;
			
			public const int section_partners = 2131624547;
			
			public const int section_personal = 2131624548;
			
			public const int section_photos = 2131624549;
			
			public const int section_social = 2131624550;
			
			public const int section_tests = 2131624551;
			
			public const int section_tips = 2131624552;
			
			public const int section_videos = 2131624553;
			
			public const int selected_branch = 2131624556;
			
			public const int select_interests = 2131624554;
			
			public const int select_interests_school = 2131624555;
			
			public const int @set = 2131624557;
			
			public const int settings = 2131624558;
			
			public const int share_app_error = 2131624559;
			
			public const int share_app_text = 2131624560;
			
			public const int share_funeral = 2131624561;
			
			public const int share_generic = 2131624562;
			
			public const int share_jobs = 2131624563;
			
			public const int share_sharewith = 2131624564;
			
			public const int showpdf_confirm = 2131624566;
			
			public const int show_messages = 2131624565;
			
			public const int signature_pad_caption_text = 2131624567;
			
			public const int signature_pad_clear_label_text = 2131624568;
			
			public const int signature_pad_prompt_text = 2131624569;
			
			public const int signup_alreadysignedup = 2131624570;
			
			public const int signup_success = 2131624571;
			
			public const int startapp = 2131624572;
			
			public const int status_bar_notification_info_overflow = 2131624573;
			
			public const int synrgy_description = 2131624574;
			
			public const int technogym_effectiveness = 2131624575;
			
			public const int technogym_intro = 2131624576;
			
			public const int technogym_lastactivity = 2131624577;
			
			public const int technogym_weeklygoal = 2131624578;
			
			public const int technogym_weeklylevel = 2131624579;
			
			public const int tests_advicelevel = 2131624580;
			
			public const int tests_advicetitle = 2131624581;
			
			public const int tests_aerobezone = 2131624582;
			
			public const int tests_age = 2131624583;
			
			public const int tests_aim = 2131624584;
			
			public const int tests_bmi = 2131624585;
			
			public const int tests_bmibtn = 2131624586;
			
			public const int tests_bmidisclaimer = 2131624587;
			
			public const int tests_buildingmass = 2131624588;
			
			public const int tests_calculatebmi = 2131624589;
			
			public const int tests_calculatehearthrate = 2131624590;
			
			public const int tests_calculatetreshold = 2131624591;
			
			public const int tests_condition = 2131624592;
			
			public const int tests_create = 2131624593;
			
			public const int tests_fitness = 2131624594;
			
			public const int tests_gender = 2131624595;
			
			public const int tests_genericdisclaimer = 2131624596;
			
			public const int tests_heartgoal = 2131624597;
			
			public const int tests_hearthratebtn = 2131624598;
			
			public const int tests_heartratedisclaimer = 2131624599;
			
			public const int tests_heartstamina1 = 2131624600;
			
			public const int tests_heartstamina2 = 2131624601;
			
			public const int tests_heartstamina3 = 2131624602;
			
			public const int tests_heartweightloss = 2131624603;
			
			public const int tests_height = 2131624604;
			
			public const int tests_incorrectage = 2131624605;
			
			public const int tests_incorrectagedesc = 2131624606;
			
			public const int tests_incorrectheight = 2131624607;
			
			public const int tests_incorrectheightdesc = 2131624608;
			
			public const int tests_incorrectweight = 2131624609;
			
			public const int tests_incorrectweightdesc = 2131624610;
			
			public const int tests_info = 2131624611;
			
			public const int tests_man = 2131624612;
			
			public const int tests_maxheartrate = 2131624613;
			
			public const int tests_noschema = 2131624614;
			
			public const int tests_proficiency = 2131624615;
			
			public const int tests_proficiency_1 = 2131624616;
			
			public const int tests_proficiency_2 = 2131624617;
			
			public const int tests_proficiency_3 = 2131624618;
			
			public const int tests_result1 = 2131624619;
			
			public const int tests_result2 = 2131624620;
			
			public const int tests_result3 = 2131624621;
			
			public const int tests_result4 = 2131624622;
			
			public const int tests_result5 = 2131624623;
			
			public const int tests_result6 = 2131624624;
			
			public const int tests_selecttitle = 2131624625;
			
			public const int tests_thresholdbtn = 2131624626;
			
			public const int tests_tipsdisclaimer = 2131624627;
			
			public const int tests_treshold = 2131624628;
			
			public const int tests_tresholdnote = 2131624629;
			
			public const int tests_tresholdtype = 2131624630;
			
			public const int tests_tresholdtype1 = 2131624631;
			
			public const int tests_tresholdtype2 = 2131624632;
			
			public const int tests_tresholdtype3 = 2131624633;
			
			public const int tests_tresholdtype4 = 2131624634;
			
			public const int tests_tresholdtype5 = 2131624635;
			
			public const int tests_weight = 2131624636;
			
			public const int tests_woman = 2131624637;
			
			public const int tips_fitness = 2131624638;
			
			public const int tips_food = 2131624639;
			
			public const int tips_nutrition = 2131624640;
			
			public const int title_activity_webview = 2131624641;
			
			public const int turn_on_location = 2131624642;
			
			public const int unfold = 2131624643;
			
			public const int until = 2131624644;
			
			public const int unvalid_email = 2131624645;
			
			public const int UserBlocked = 2131623951;
			
			public const int videochoose_choose = 2131624646;
			
			public const int videochoose_chosen = 2131624647;
			
			public const int videochoose_question = 2131624648;
			
			public const int videochoose_take = 2131624649;
			
			public const int videochoose_wrongduration = 2131624650;
			
			public const int videochoose_wrongfile = 2131624651;
			
			public const int watchvideo = 2131624652;
			
			public const int web_failedtoopen = 2131624653;
			
			public const int webbrowser_confirmcall = 2131624654;
			
			public const int webbrowser_notelephone = 2131624655;
		}
	}
}
#pragma warning restore 1591
