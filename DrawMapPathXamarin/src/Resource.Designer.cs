#pragma warning disable 1591

namespace DrawMapPathXamarin {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010001
			public const int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010012
			public const int circleCrop = 2130771986;
			
			// aapt resource value: 0x7f010011
			public const int imageAspectRatio = 2130771985;
			
			// aapt resource value: 0x7f010010
			public const int imageAspectRatioAdjust = 2130771984;
			
			// aapt resource value: 0x7f010006
			public const int liteMode = 2130771974;
			
			// aapt resource value: 0x7f010000
			public const int mapType = 2130771968;
			
			// aapt resource value: 0x7f010007
			public const int uiCompass = 2130771975;
			
			// aapt resource value: 0x7f01000f
			public const int uiMapToolbar = 2130771983;
			
			// aapt resource value: 0x7f010008
			public const int uiRotateGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiScrollGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiTiltGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiZoomControls = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiZoomGestures = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int useViewLifecycle = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int zOrderOnTop = 2130771982;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f050009
			public const int common_action_bar_splitter = 2131034121;
			
			// aapt resource value: 0x7f050000
			public const int common_signin_btn_dark_text_default = 2131034112;
			
			// aapt resource value: 0x7f050002
			public const int common_signin_btn_dark_text_disabled = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int common_signin_btn_dark_text_focused = 2131034115;
			
			// aapt resource value: 0x7f050001
			public const int common_signin_btn_dark_text_pressed = 2131034113;
			
			// aapt resource value: 0x7f050008
			public const int common_signin_btn_default_background = 2131034120;
			
			// aapt resource value: 0x7f050004
			public const int common_signin_btn_light_text_default = 2131034116;
			
			// aapt resource value: 0x7f050006
			public const int common_signin_btn_light_text_disabled = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int common_signin_btn_light_text_focused = 2131034119;
			
			// aapt resource value: 0x7f050005
			public const int common_signin_btn_light_text_pressed = 2131034117;
			
			// aapt resource value: 0x7f05000a
			public const int common_signin_btn_text_dark = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int common_signin_btn_text_light = 2131034123;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int bg_circle = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int bg_orange = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int bg_red = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int bg_yello = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int calenderim = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int checkbox_style = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_full_open_on_phone = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_ic_googleplayservices = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_dark = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_disabled_dark = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_disabled_focus_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_disabled_light = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_focus_dark = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_icon_focus_light = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_icon_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_icon_normal_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_icon_normal_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_icon_pressed_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_icon_pressed_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_disabled_dark = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_disabled_focus_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_disabled_focus_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_disabled_light = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_focus_dark = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_text_focus_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_text_light = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_signin_btn_text_normal_dark = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_signin_btn_text_normal_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_signin_btn_text_pressed_dark = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_signin_btn_text_pressed_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int cross = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int daily = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int download = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int fb = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int feed = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int feedback = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int ic_next = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int ic_plusone_medium_off_client = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int ic_plusone_small_off_client = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int ic_plusone_standard_off_client = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int ic_plusone_tall_off_client = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int Icon = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int invite = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int journey = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int leftarow = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int list_bg = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int loginback = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int logout = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int mainbackscreen = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int MarkerDest = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int MarkerSource = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int point = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int pointmap = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int powered_by_google_dark = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int powered_by_google_light = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int ProgressBarStyle = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int rightarw = 2130837562;
			
			// aapt resource value: 0x7f02003e
			public const int round_cell = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int round_cell_warning = 2130837567;
			
			// aapt resource value: 0x7f02003b
			public const int setting = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int techsuport = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int vicon = 2130837565;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f080046
			public const int BottomLayout = 2131230790;
			
			// aapt resource value: 0x7f080044
			public const int MiddleLayout = 2131230788;
			
			// aapt resource value: 0x7f08003e
			public const int TopLayout = 2131230782;
			
			// aapt resource value: 0x7f080005
			public const int adjust_height = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int adjust_width = 2131230726;
			
			// aapt resource value: 0x7f080025
			public const int btnHybrid = 2131230757;
			
			// aapt resource value: 0x7f080024
			public const int btnNormal = 2131230756;
			
			// aapt resource value: 0x7f080026
			public const int btnSatellite = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int btnTerrain = 2131230759;
			
			// aapt resource value: 0x7f080084
			public const int dividerView = 2131230852;
			
			// aapt resource value: 0x7f08001d
			public const int emailOrNameEditText = 2131230749;
			
			// aapt resource value: 0x7f080000
			public const int hybrid = 2131230720;
			
			// aapt resource value: 0x7f08000a
			public const int imageCancel = 2131230730;
			
			// aapt resource value: 0x7f08003b
			public const int imageLogout = 2131230779;
			
			// aapt resource value: 0x7f080038
			public const int imageSetting = 2131230776;
			
			// aapt resource value: 0x7f080007
			public const int imgCalender = 2131230727;
			
			// aapt resource value: 0x7f080032
			public const int imgDailyScore = 2131230770;
			
			// aapt resource value: 0x7f08008b
			public const int imgFeedback = 2131230859;
			
			// aapt resource value: 0x7f080091
			public const int imgInvite = 2131230865;
			
			// aapt resource value: 0x7f080035
			public const int imgJourney = 2131230773;
			
			// aapt resource value: 0x7f08008e
			public const int imgLike = 2131230862;
			
			// aapt resource value: 0x7f080094
			public const int imgSupport = 2131230868;
			
			// aapt resource value: 0x7f080087
			public const int imgleft = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int imgright = 2131230856;
			
			// aapt resource value: 0x7f080082
			public const int linAggresive = 2131230850;
			
			// aapt resource value: 0x7f080053
			public const int linBackScoreFive = 2131230803;
			
			// aapt resource value: 0x7f080059
			public const int linBackScoreFour = 2131230809;
			
			// aapt resource value: 0x7f08006b
			public const int linBackScoreOne = 2131230827;
			
			// aapt resource value: 0x7f08004d
			public const int linBackScoreSix = 2131230797;
			
			// aapt resource value: 0x7f08005f
			public const int linBackScoreThree = 2131230815;
			
			// aapt resource value: 0x7f080065
			public const int linBackScoreTwo = 2131230821;
			
			// aapt resource value: 0x7f080071
			public const int linCurrentScore = 2131230833;
			
			// aapt resource value: 0x7f080031
			public const int linDailyScore = 2131230769;
			
			// aapt resource value: 0x7f08007f
			public const int linDanger = 2131230847;
			
			// aapt resource value: 0x7f080086
			public const int linDateselection = 2131230854;
			
			// aapt resource value: 0x7f08004a
			public const int linFaulty = 2131230794;
			
			// aapt resource value: 0x7f08008a
			public const int linFeedback = 2131230858;
			
			// aapt resource value: 0x7f080030
			public const int linFooter = 2131230768;
			
			// aapt resource value: 0x7f08004c
			public const int linHeader = 2131230796;
			
			// aapt resource value: 0x7f080090
			public const int linInvite = 2131230864;
			
			// aapt resource value: 0x7f080034
			public const int linJourney = 2131230772;
			
			// aapt resource value: 0x7f08008d
			public const int linLike = 2131230861;
			
			// aapt resource value: 0x7f08003a
			public const int linLogout = 2131230778;
			
			// aapt resource value: 0x7f08002c
			public const int linNextWeek = 2131230764;
			
			// aapt resource value: 0x7f08002b
			public const int linPrevWeek = 2131230763;
			
			// aapt resource value: 0x7f080037
			public const int linSetting = 2131230775;
			
			// aapt resource value: 0x7f080093
			public const int linSupport = 2131230867;
			
			// aapt resource value: 0x7f08001a
			public const int lineBelow = 2131230746;
			
			// aapt resource value: 0x7f080018
			public const int lineUpper = 2131230744;
			
			// aapt resource value: 0x7f08001c
			public const int linearLayout = 2131230748;
			
			// aapt resource value: 0x7f080047
			public const int linerLayoutBottomLeft = 2131230791;
			
			// aapt resource value: 0x7f080048
			public const int linerLayoutBottomRight = 2131230792;
			
			// aapt resource value: 0x7f08003f
			public const int linerLayoutTopLeft = 2131230783;
			
			// aapt resource value: 0x7f080042
			public const int linerLayoutTopRight = 2131230786;
			
			// aapt resource value: 0x7f080085
			public const int listEvent = 2131230853;
			
			// aapt resource value: 0x7f080013
			public const int listItemImageView = 2131230739;
			
			// aapt resource value: 0x7f08002f
			public const int listView1 = 2131230767;
			
			// aapt resource value: 0x7f08001f
			public const int loginBtn = 2131230751;
			
			// aapt resource value: 0x7f080028
			public const int map = 2131230760;
			
			// aapt resource value: 0x7f080001
			public const int none = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int normal = 2131230722;
			
			// aapt resource value: 0x7f080022
			public const int pbLoading = 2131230754;
			
			// aapt resource value: 0x7f080075
			public const int pbLoadingCurrent = 2131230837;
			
			// aapt resource value: 0x7f080057
			public const int pbLoadingFive = 2131230807;
			
			// aapt resource value: 0x7f08005d
			public const int pbLoadingFour = 2131230813;
			
			// aapt resource value: 0x7f08006f
			public const int pbLoadingOne = 2131230831;
			
			// aapt resource value: 0x7f080051
			public const int pbLoadingSix = 2131230801;
			
			// aapt resource value: 0x7f080063
			public const int pbLoadingThree = 2131230819;
			
			// aapt resource value: 0x7f080069
			public const int pbLoadingTwo = 2131230825;
			
			// aapt resource value: 0x7f080020
			public const int progressBar1 = 2131230752;
			
			// aapt resource value: 0x7f08001e
			public const int pwdEditText = 2131230750;
			
			// aapt resource value: 0x7f080017
			public const int relLayer = 2131230743;
			
			// aapt resource value: 0x7f080021
			public const int relLoading = 2131230753;
			
			// aapt resource value: 0x7f080012
			public const int relParent = 2131230738;
			
			// aapt resource value: 0x7f080003
			public const int satellite = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int terrain = 2131230724;
			
			// aapt resource value: 0x7f080041
			public const int textView1 = 2131230785;
			
			// aapt resource value: 0x7f08002e
			public const int textView123 = 2131230766;
			
			// aapt resource value: 0x7f08007e
			public const int textView1w = 2131230846;
			
			// aapt resource value: 0x7f08004b
			public const int textViewr = 2131230795;
			
			// aapt resource value: 0x7f080083
			public const int txtAggresive = 2131230851;
			
			// aapt resource value: 0x7f080011
			public const int txtAggresiveAccelaration = 2131230737;
			
			// aapt resource value: 0x7f08000d
			public const int txtAgrresiveBreaking = 2131230733;
			
			// aapt resource value: 0x7f08000f
			public const int txtAgrresiveTurning = 2131230735;
			
			// aapt resource value: 0x7f080078
			public const int txtBackFiveDate = 2131230840;
			
			// aapt resource value: 0x7f080055
			public const int txtBackFiveHeight = 2131230805;
			
			// aapt resource value: 0x7f080054
			public const int txtBackFivePercent = 2131230804;
			
			// aapt resource value: 0x7f080056
			public const int txtBackFiveTransparent = 2131230806;
			
			// aapt resource value: 0x7f080079
			public const int txtBackFourDate = 2131230841;
			
			// aapt resource value: 0x7f08005b
			public const int txtBackFourHeight = 2131230811;
			
			// aapt resource value: 0x7f08005a
			public const int txtBackFourPercent = 2131230810;
			
			// aapt resource value: 0x7f08005c
			public const int txtBackFourTransparent = 2131230812;
			
			// aapt resource value: 0x7f08007c
			public const int txtBackOneDate = 2131230844;
			
			// aapt resource value: 0x7f08006d
			public const int txtBackOneHeight = 2131230829;
			
			// aapt resource value: 0x7f08006c
			public const int txtBackOnePercent = 2131230828;
			
			// aapt resource value: 0x7f08006e
			public const int txtBackOneTransparent = 2131230830;
			
			// aapt resource value: 0x7f080077
			public const int txtBackSixDate = 2131230839;
			
			// aapt resource value: 0x7f08004f
			public const int txtBackSixHeight = 2131230799;
			
			// aapt resource value: 0x7f08004e
			public const int txtBackSixPercent = 2131230798;
			
			// aapt resource value: 0x7f080050
			public const int txtBackSixTransparent = 2131230800;
			
			// aapt resource value: 0x7f08007a
			public const int txtBackThreeDate = 2131230842;
			
			// aapt resource value: 0x7f080061
			public const int txtBackThreeHeight = 2131230817;
			
			// aapt resource value: 0x7f080060
			public const int txtBackThreePercent = 2131230816;
			
			// aapt resource value: 0x7f080062
			public const int txtBackThreeTransparent = 2131230818;
			
			// aapt resource value: 0x7f08007b
			public const int txtBackTwoDate = 2131230843;
			
			// aapt resource value: 0x7f080067
			public const int txtBackTwoHeight = 2131230823;
			
			// aapt resource value: 0x7f080066
			public const int txtBackTwoPercent = 2131230822;
			
			// aapt resource value: 0x7f080068
			public const int txtBackTwoTransparent = 2131230824;
			
			// aapt resource value: 0x7f080081
			public const int txtBackqq = 2131230849;
			
			// aapt resource value: 0x7f08007d
			public const int txtCurrentDate = 2131230845;
			
			// aapt resource value: 0x7f080073
			public const int txtCurrentHeight = 2131230835;
			
			// aapt resource value: 0x7f080076
			public const int txtCurrentLoading = 2131230838;
			
			// aapt resource value: 0x7f080072
			public const int txtCurrentPercent = 2131230834;
			
			// aapt resource value: 0x7f080074
			public const int txtCurrentTransparent = 2131230836;
			
			// aapt resource value: 0x7f080033
			public const int txtDailyScore = 2131230771;
			
			// aapt resource value: 0x7f080080
			public const int txtDanger = 2131230848;
			
			// aapt resource value: 0x7f080010
			public const int txtDangerousAccelaration = 2131230736;
			
			// aapt resource value: 0x7f08000c
			public const int txtDangerousBreaking = 2131230732;
			
			// aapt resource value: 0x7f08000e
			public const int txtDangerousTurning = 2131230734;
			
			// aapt resource value: 0x7f080008
			public const int txtDate = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int txtDateChange = 2131230729;
			
			// aapt resource value: 0x7f080089
			public const int txtDateRange = 2131230857;
			
			// aapt resource value: 0x7f080014
			public const int txtDateTime = 2131230740;
			
			// aapt resource value: 0x7f080043
			public const int txtDistance = 2131230787;
			
			// aapt resource value: 0x7f080016
			public const int txtDuration = 2131230742;
			
			// aapt resource value: 0x7f08001b
			public const int txtEvent = 2131230747;
			
			// aapt resource value: 0x7f08008c
			public const int txtFeedback = 2131230860;
			
			// aapt resource value: 0x7f080058
			public const int txtFiveLoading = 2131230808;
			
			// aapt resource value: 0x7f08005e
			public const int txtFourLoading = 2131230814;
			
			// aapt resource value: 0x7f080092
			public const int txtInvite = 2131230866;
			
			// aapt resource value: 0x7f080036
			public const int txtJourney = 2131230774;
			
			// aapt resource value: 0x7f08002d
			public const int txtJourneyCaption = 2131230765;
			
			// aapt resource value: 0x7f080029
			public const int txtLastPlace = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int txtLastUpdate = 2131230762;
			
			// aapt resource value: 0x7f08008f
			public const int txtLike = 2131230863;
			
			// aapt resource value: 0x7f08003c
			public const int txtLogout = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int txtLogout12 = 2131230781;
			
			// aapt resource value: 0x7f080040
			public const int txtOdometer = 2131230784;
			
			// aapt resource value: 0x7f080070
			public const int txtOneLoading = 2131230832;
			
			// aapt resource value: 0x7f080015
			public const int txtPlace = 2131230741;
			
			// aapt resource value: 0x7f080023
			public const int txtProgress = 2131230755;
			
			// aapt resource value: 0x7f080019
			public const int txtRound = 2131230745;
			
			// aapt resource value: 0x7f080045
			public const int txtScore = 2131230789;
			
			// aapt resource value: 0x7f080039
			public const int txtSetting = 2131230777;
			
			// aapt resource value: 0x7f080052
			public const int txtSixLoading = 2131230802;
			
			// aapt resource value: 0x7f080064
			public const int txtThreeLoading = 2131230820;
			
			// aapt resource value: 0x7f080049
			public const int txtTrips = 2131230793;
			
			// aapt resource value: 0x7f08006a
			public const int txtTwoLoading = 2131230826;
			
			// aapt resource value: 0x7f08000b
			public const int txttmp = 2131230731;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f060000
			public const int google_play_services_version = 2131099648;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int EventPopup = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int list_view_data_journeylog = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int list_view_data_row_drivingevent = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int LoginScreen = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int Main = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int MainScreen = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ScoreScreen = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int Setting = 2130903047;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040023
			public const int app_name = 2130968611;
			
			// aapt resource value: 0x7f040001
			public const int auth_google_play_services_client_facebook_display_name = 2130968577;
			
			// aapt resource value: 0x7f040000
			public const int auth_google_play_services_client_google_display_name = 2130968576;
			
			// aapt resource value: 0x7f040004
			public const int common_android_wear_notification_needs_update_text = 2130968580;
			
			// aapt resource value: 0x7f040011
			public const int common_android_wear_update_text = 2130968593;
			
			// aapt resource value: 0x7f04000f
			public const int common_android_wear_update_title = 2130968591;
			
			// aapt resource value: 0x7f04001f
			public const int common_google_play_services_api_unavailable_text = 2130968607;
			
			// aapt resource value: 0x7f04000d
			public const int common_google_play_services_enable_button = 2130968589;
			
			// aapt resource value: 0x7f04000c
			public const int common_google_play_services_enable_text = 2130968588;
			
			// aapt resource value: 0x7f04000b
			public const int common_google_play_services_enable_title = 2130968587;
			
			// aapt resource value: 0x7f040006
			public const int common_google_play_services_error_notification_requested_by_msg = 2130968582;
			
			// aapt resource value: 0x7f04000a
			public const int common_google_play_services_install_button = 2130968586;
			
			// aapt resource value: 0x7f040008
			public const int common_google_play_services_install_text_phone = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int common_google_play_services_install_text_tablet = 2130968585;
			
			// aapt resource value: 0x7f040007
			public const int common_google_play_services_install_title = 2130968583;
			
			// aapt resource value: 0x7f040017
			public const int common_google_play_services_invalid_account_text = 2130968599;
			
			// aapt resource value: 0x7f040016
			public const int common_google_play_services_invalid_account_title = 2130968598;
			
			// aapt resource value: 0x7f040005
			public const int common_google_play_services_needs_enabling_title = 2130968581;
			
			// aapt resource value: 0x7f040015
			public const int common_google_play_services_network_error_text = 2130968597;
			
			// aapt resource value: 0x7f040014
			public const int common_google_play_services_network_error_title = 2130968596;
			
			// aapt resource value: 0x7f040003
			public const int common_google_play_services_notification_needs_update_title = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int common_google_play_services_notification_ticker = 2130968578;
			
			// aapt resource value: 0x7f040021
			public const int common_google_play_services_sign_in_failed_text = 2130968609;
			
			// aapt resource value: 0x7f040020
			public const int common_google_play_services_sign_in_failed_title = 2130968608;
			
			// aapt resource value: 0x7f040018
			public const int common_google_play_services_unknown_issue = 2130968600;
			
			// aapt resource value: 0x7f04001a
			public const int common_google_play_services_unsupported_text = 2130968602;
			
			// aapt resource value: 0x7f040019
			public const int common_google_play_services_unsupported_title = 2130968601;
			
			// aapt resource value: 0x7f04001b
			public const int common_google_play_services_update_button = 2130968603;
			
			// aapt resource value: 0x7f040010
			public const int common_google_play_services_update_text = 2130968592;
			
			// aapt resource value: 0x7f04000e
			public const int common_google_play_services_update_title = 2130968590;
			
			// aapt resource value: 0x7f040013
			public const int common_google_play_services_updating_text = 2130968595;
			
			// aapt resource value: 0x7f040012
			public const int common_google_play_services_updating_title = 2130968594;
			
			// aapt resource value: 0x7f04001e
			public const int common_open_on_phone = 2130968606;
			
			// aapt resource value: 0x7f04001c
			public const int common_signin_button_text = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int common_signin_button_text_long = 2130968605;
			
			// aapt resource value: 0x7f040022
			public const int hello = 2130968610;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f070000
			public const int MyCustomTheme = 2131165184;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			// aapt resource value: { 0x7f010010, 0x7f010011, 0x7f010012 }
			public static int[] LoadingImageView = new int[] {
					2130771984,
					2130771985,
					2130771986};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006, 0x7f010007, 0x7f010008, 0x7f010009, 0x7f01000a, 0x7f01000b, 0x7f01000c, 0x7f01000d, 0x7f01000e, 0x7f01000f }
			public static int[] MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_liteMode = 6;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 7
			public const int MapAttrs_uiCompass = 7;
			
			// aapt resource value: 15
			public const int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 8
			public const int MapAttrs_uiRotateGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiScrollGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiTiltGestures = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomControls = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_uiZoomGestures = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_useViewLifecycle = 13;
			
			// aapt resource value: 14
			public const int MapAttrs_zOrderOnTop = 14;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
