#pragma warning disable 1591

namespace Jalbero.Apk.NobatDarman {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int ALT = 2131558458;
			
			public const int CTRL = 2131558459;
			
			public const int ChkFriday = 2131558980;
			
			public const int ChkMonday = 2131558976;
			
			public const int ChkSaterday = 2131558974;
			
			public const int ChkSunday = 2131558975;
			
			public const int ChkThursday = 2131558979;
			
			public const int ChkTuesday = 2131558977;
			
			public const int Chkwednesday = 2131558978;
			
			public const int DayList = 2131558618;
			
			public const int Error = 2131558564;
			
			public const int FUNCTION = 2131558460;
			
			public const int List1 = 2131558677;
			
			public const int List2 = 2131558678;
			
			public const int List3 = 2131558679;
			
			public const int ListMon = 2131558617;
			
			public const int ListYear = 2131558616;
			
			public const int META = 2131558461;
			
			public const int MainLayout = 2131558872;
			
			public const int MainLine = 2131558549;
			
			public const int Menu = 2131558820;
			
			public const int MonthList = 2131558891;
			
			public const int MyProgram = 2131558884;
			
			public const int Plus = 2131558882;
			
			public const int RadioGroupHistory = 2131558965;
			
			public const int Reminder = 2131559073;
			
			public const int Remindertoday = 2131558883;
			
			public const int Report = 2131558885;
			
			public const int SHIFT = 2131558462;
			
			public const int SYM = 2131558463;
			
			public const int Setting = 2131558886;
			
			public const int TxtPart1 = 2131558659;
			
			public const int TxtPart2 = 2131559132;
			
			public const int TxtPart3 = 2131559048;
			
			public const int TxtXHour = 2131558972;
			
			public const int TxtXMinutes = 2131558973;
			
			public const int User_image = 2131558821;
			
			public const int YearList = 2131559141;
			
			public const int _timeDisplay = 2131558731;
			
			public const int action0 = 2131558936;
			
			public const int action_Home = 2131558877;
			
			public const int action_bar = 2131558532;
			
			public const int action_bar_activity_content = 2131558401;
			
			public const int action_bar_container = 2131558531;
			
			public const int action_bar_root = 2131558527;
			
			public const int action_bar_spinner = 2131558402;
			
			public const int action_bar_subtitle = 2131558499;
			
			public const int action_bar_title = 2131558498;
			
			public const int action_container = 2131558933;
			
			public const int action_context_bar = 2131558533;
			
			public const int action_divider = 2131558940;
			
			public const int action_image = 2131558934;
			
			public const int action_menu_divider = 2131558403;
			
			public const int action_menu_presenter = 2131558404;
			
			public const int action_mode_bar = 2131558529;
			
			public const int action_mode_bar_stub = 2131558528;
			
			public const int action_mode_close_button = 2131558500;
			
			public const int action_text = 2131558935;
			
			public const int actions = 2131558949;
			
			public const int activity_chooser_view_content = 2131558501;
			
			public const int add = 2131558447;
			
			public const int adjust_height = 2131558429;
			
			public const int adjust_width = 2131558430;
			
			public const int alertTitle = 2131558520;
			
			public const int all = 2131558489;
			
			public const int always = 2131558464;
			
			public const int async = 2131558493;
			
			public const int attached_image = 2131558579;
			
			public const int auto = 2131558435;
			
			public const int autoNatinalCode = 2131559081;
			
			public const int autocomplete_Diagnosis = 2131559131;
			
			public const int autocomplete_NatinalNumber = 2131558552;
			
			public const int autocomplete_national_id = 2131558986;
			
			public const int back_image_pc = 2131558581;
			
			public const int beginning = 2131558455;
			
			public const int blocking = 2131558494;
			
			public const int bold = 2131558497;
			
			public const int bottom = 2131558469;
			
			public const int bottomtab_navarea = 2131558590;
			
			public const int bottomtab_tabbar = 2131558591;
			
			public const int btn1 = 2131559085;
			
			public const int btn2 = 2131559087;
			
			public const int btn3 = 2131559089;
			
			public const int btn4 = 2131559091;
			
			public const int btn5 = 2131559093;
			
			public const int btnAdd = 2131558589;
			
			public const int btnAddMember = 2131558879;
			
			public const int btnAdvice = 2131558700;
			
			public const int btnAfter = 2131559045;
			
			public const int btnAgree = 2131558772;
			
			public const int btnAmar = 2131558701;
			
			public const int btnAttach = 2131558601;
			
			public const int btnAudio = 2131559082;
			
			public const int btnBas = 2131558704;
			
			public const int btnBefor = 2131559044;
			
			public const int btnBloodPressure = 2131559040;
			
			public const int btnCamera = 2131559138;
			
			public const int btnCancelEditDrug = 2131558745;
			
			public const int btnCancelSetting = 2131559120;
			
			public const int btnCancleDosagePill = 2131558711;
			
			public const int btnCancleT = 2131558657;
			
			public const int btnCanselOrderUSe = 2131558983;
			
			public const int btnChat = 2131559037;
			
			public const int btnDeActive = 2131558880;
			
			public const int btnDelete = 2131558608;
			
			public const int btnDeleteGroup = 2131558952;
			
			public const int btnDisagree = 2131558774;
			
			public const int btnDrug = 2131559038;
			
			public const int btnDrugCancel = 2131558737;
			
			public const int btnDrugOrder = 2131558729;
			
			public const int btnDrugSave = 2131558736;
			
			public const int btnEdit = 2131558878;
			
			public const int btnFaverite = 2131558553;
			
			public const int btnFeedBack = 2131558841;
			
			public const int btnFileSummery = 2131558838;
			
			public const int btnGlucoseBefor = 2131559041;
			
			public const int btnGraph = 2131558706;
			
			public const int btnHeaderAdd = 2131559127;
			
			public const int btnHeartBeat = 2131559039;
			
			public const int btnHeartBeatCancel = 2131559078;
			
			public const int btnHsyFileSummery = 2131558839;
			
			public const int btnImage = 2131559084;
			
			public const int btnLayout = 2131558655;
			
			public const int btnLoad = 2131558696;
			
			public const int btnLogin = 2131558871;
			
			public const int btnMsg = 2131558822;
			
			public const int btnMyProgram = 2131558874;
			
			public const int btnMyReminderToday = 2131558873;
			
			public const int btnNext = 2131558795;
			
			public const int btnNo = 2131558779;
			
			public const int btnNoanswer = 2131558776;
			
			public const int btnNobat = 2131558565;
			
			public const int btnNone = 2131558769;
			
			public const int btnOK = 2131558852;
			
			public const int btnOnlinePation = 2131558709;
			
			public const int btnOnlineRep = 2131558842;
			
			public const int btnOperating = 2131558707;
			
			public const int btnOrderUseHeartbeat = 2131559075;
			
			public const int btnParaClinic = 2131558837;
			
			public const int btnParaFollow = 2131558836;
			
			public const int btnParaRes = 2131558804;
			
			public const int btnPaus = 2131558586;
			
			public const int btnPlay = 2131558587;
			
			public const int btnPlay1 = 2131559107;
			
			public const int btnPlay2 = 2131559111;
			
			public const int btnPlay3 = 2131559114;
			
			public const int btnReceoption = 2131558840;
			
			public const int btnRecord = 2131558585;
			
			public const int btnRegister = 2131558753;
			
			public const int btnReportReminder = 2131558875;
			
			public const int btnReservReport = 2131558835;
			
			public const int btnReservReport1 = 2131559105;
			
			public const int btnReservation = 2131558843;
			
			public const int btnRing2 = 2131559109;
			
			public const int btnRing3 = 2131559116;
			
			public const int btnSave = 2131558760;
			
			public const int btnSaveEditDrug = 2131558744;
			
			public const int btnSaveHeart = 2131559077;
			
			public const int btnSaveOrderUse = 2131558982;
			
			public const int btnSaveSetting = 2131559119;
			
			public const int btnSearch = 2131558815;
			
			public const int btnSend = 2131558600;
			
			public const int btnSettingReminder = 2131558876;
			
			public const int btnShowReserv = 2131559098;
			
			public const int btnShowStartContentReminder = 2131559125;
			
			public const int btnSignOut = 2131558881;
			
			public const int btnSoDisagree = 2131558775;
			
			public const int btnSoagree = 2131558771;
			
			public const int btnSport = 2131559043;
			
			public const int btnStartContentReminder = 2131559124;
			
			public const int btnStop1 = 2131559108;
			
			public const int btnStop2 = 2131559112;
			
			public const int btnStop3 = 2131559115;
			
			public const int btnSubmitReport = 2131559072;
			
			public const int btnTrkh = 2131558703;
			
			public const int btnVideo = 2131559083;
			
			public const int btnWeight = 2131559042;
			
			public const int btnYes = 2131558778;
			
			public const int btn_back = 2131559067;
			
			public const int btnavrage = 2131558766;
			
			public const int btnbad = 2131558767;
			
			public const int btncalcel = 2131558588;
			
			public const int btngood = 2131558765;
			
			public const int btnlikedislike = 2131558773;
			
			public const int btnok = 2131558656;
			
			public const int btnokDosagePill = 2131558710;
			
			public const int btnsobad = 2131558768;
			
			public const int btnsogood = 2131558764;
			
			public const int buttonPanel = 2131558507;
			
			public const int button_pc_attach_image = 2131558994;
			
			public const int button_pc_request = 2131558996;
			
			public const int cancel_action = 2131558937;
			
			public const int card_view = 2131558566;
			
			public const int center = 2131558476;
			
			public const int center_horizontal = 2131558477;
			
			public const int center_vertical = 2131558478;
			
			public const int checkbox = 2131558523;
			
			public const int chkring1 = 2131559106;
			
			public const int chkring2 = 2131559110;
			
			public const int chkring3 = 2131559113;
			
			public const int chronometer = 2131558945;
			
			public const int clip_horizontal = 2131558485;
			
			public const int clip_vertical = 2131558486;
			
			public const int collapseActionView = 2131558465;
			
			public const int container = 2131558663;
			
			public const int contentPanel = 2131558510;
			
			public const int coordinator = 2131558664;
			
			public const int crBtn1 = 2131558781;
			
			public const int crBtn10 = 2131558790;
			
			public const int crBtn2 = 2131558782;
			
			public const int crBtn3 = 2131558783;
			
			public const int crBtn4 = 2131558784;
			
			public const int crBtn5 = 2131558785;
			
			public const int crBtn6 = 2131558786;
			
			public const int crBtn7 = 2131558787;
			
			public const int crBtn8 = 2131558788;
			
			public const int crBtn9 = 2131558789;
			
			public const int custom = 2131558517;
			
			public const int customPanel = 2131558516;
			
			public const int custom_toast_container = 2131558603;
			
			public const int dark = 2131558436;
			
			public const int decor_content_parent = 2131558530;
			
			public const int default_activity_button = 2131558504;
			
			public const int delete_image_pc = 2131558580;
			
			public const int design_bottom_sheet = 2131558666;
			
			public const int design_menu_item_action_area = 2131558673;
			
			public const int design_menu_item_action_area_stub = 2131558672;
			
			public const int design_menu_item_text = 2131558671;
			
			public const int design_navigation_view = 2131558670;
			
			public const int disableHome = 2131558441;
			
			public const int dismiss = 2131559046;
			
			public const int divider = 2131558572;
			
			public const int edit_query = 2131558534;
			
			public const int end = 2131558456;
			
			public const int end_padder = 2131558951;
			
			public const int enterAlways = 2131558471;
			
			public const int enterAlwaysCollapsed = 2131558472;
			
			public const int errorBrithDate = 2131559053;
			
			public const int errorFamily = 2131558750;
			
			public const int errorFather = 2131559052;
			
			public const int errorMobileNum = 2131559062;
			
			public const int errorName = 2131558747;
			
			public const int errorNatinalCode = 2131558853;
			
			public const int errorPhoneNum = 2131559059;
			
			public const int errorSave = 2131558754;
			
			public const int etDes = 2131558889;
			
			public const int exitUntilCollapsed = 2131558473;
			
			public const int expand_activities_button = 2131558502;
			
			public const int expanded_menu = 2131558522;
			
			public const int fill = 2131558487;
			
			public const int fill_horizontal = 2131558488;
			
			public const int fill_vertical = 2131558479;
			
			public const int @fixed = 2131558491;
			
			public const int flyoutcontent_appbar = 2131558818;
			
			public const int flyoutcontent_recycler = 2131558819;
			
			public const int footerView = 2131558803;
			
			public const int forever = 2131558495;
			
			public const int ghost_view = 2131558410;
			
			public const int grdAttach = 2131559094;
			
			public const int gridview_pc_attached_images = 2131558995;
			
			public const int gv = 2131558953;
			
			public const int headerView = 2131558547;
			
			public const int home = 2131558405;
			
			public const int homeAsUp = 2131558442;
			
			public const int icon = 2131558506;
			
			public const int icon_group = 2131558950;
			
			public const int icon_only = 2131558432;
			
			public const int ifRoom = 2131558466;
			
			public const int image = 2131558503;
			
			public const int imageView1 = 2131558848;
			
			public const int imageView2 = 2131558867;
			
			public const int img = 2131558683;
			
			public const int img1 = 2131559032;
			
			public const int img2 = 2131559033;
			
			public const int img3 = 2131559034;
			
			public const int img4 = 2131559035;
			
			public const int img5 = 2131559036;
			
			public const int imgContentReminder = 2131559068;
			
			public const int imgDelete = 2131558862;
			
			public const int imgEmail = 2131558961;
			
			public const int imgPnt = 2131558593;
			
			public const int imgView = 2131559139;
			
			public const int info = 2131558946;
			
			public const int input_pc_description = 2131558993;
			
			public const int input_pc_medical_center = 2131558991;
			
			public const int input_pc_province = 2131558987;
			
			public const int input_pc_service_title = 2131558989;
			
			public const int italic = 2131558496;
			
			public const int item_touch_helper_previous_elevation = 2131558400;
			
			public const int label_national_id = 2131558985;
			
			public const int label_pc_medical_center = 2131558992;
			
			public const int label_pc_province = 2131558988;
			
			public const int label_pc_service_title = 2131558990;
			
			public const int largeLabel = 2131558662;
			
			public const int lblAban = 2131558899;
			
			public const int lblAmountDrug = 2131558931;
			
			public const int lblApt = 2131558691;
			
			public const int lblAzar = 2131558900;
			
			public const int lblBahman = 2131558902;
			
			public const int lblBrithDate = 2131558868;
			
			public const int lblCenter = 2131559128;
			
			public const int lblCia = 2131558681;
			
			public const int lblCmt = 2131558758;
			
			public const int lblCycleUse = 2131558719;
			
			public const int lblDate = 2131558694;
			
			public const int lblDay = 2131558612;
			
			public const int lblDay1 = 2131558620;
			
			public const int lblDay10 = 2131558630;
			
			public const int lblDay11 = 2131558631;
			
			public const int lblDay12 = 2131558632;
			
			public const int lblDay13 = 2131558633;
			
			public const int lblDay14 = 2131558634;
			
			public const int lblDay15 = 2131558636;
			
			public const int lblDay16 = 2131558637;
			
			public const int lblDay17 = 2131558638;
			
			public const int lblDay18 = 2131558639;
			
			public const int lblDay19 = 2131558640;
			
			public const int lblDay2 = 2131558621;
			
			public const int lblDay20 = 2131558641;
			
			public const int lblDay21 = 2131558642;
			
			public const int lblDay22 = 2131558644;
			
			public const int lblDay23 = 2131558645;
			
			public const int lblDay24 = 2131558646;
			
			public const int lblDay25 = 2131558647;
			
			public const int lblDay26 = 2131558648;
			
			public const int lblDay27 = 2131558649;
			
			public const int lblDay28 = 2131558650;
			
			public const int lblDay29 = 2131558652;
			
			public const int lblDay3 = 2131558622;
			
			public const int lblDay30 = 2131558653;
			
			public const int lblDay31 = 2131558654;
			
			public const int lblDay4 = 2131558623;
			
			public const int lblDay5 = 2131558624;
			
			public const int lblDay6 = 2131558625;
			
			public const int lblDay7 = 2131558626;
			
			public const int lblDay8 = 2131558628;
			
			public const int lblDay9 = 2131558629;
			
			public const int lblDayReminder = 2131558660;
			
			public const int lblDescroption = 2131558865;
			
			public const int lblDey = 2131558901;
			
			public const int lblDiagnosis = 2131559130;
			
			public const int lblDoctor = 2131558563;
			
			public const int lblDosage = 2131558738;
			
			public const int lblDossage = 2131558717;
			
			public const int lblED = 2131558814;
			
			public const int lblEmail = 2131559063;
			
			public const int lblEsfand = 2131558903;
			
			public const int lblFamily = 2131558748;
			
			public const int lblFarvardin = 2131558892;
			
			public const int lblFather = 2131559050;
			
			public const int lblFeed = 2131558791;
			
			public const int lblHeader = 2131559100;
			
			public const int lblHsp = 2131558686;
			
			public const int lblInfo = 2131558684;
			
			public const int lblInsurance = 2131559056;
			
			public const int lblKhordad = 2131558894;
			
			public const int lblKskId = 2131559027;
			
			public const int lblMainTitle = 2131558864;
			
			public const int lblMedical = 2131558797;
			
			public const int lblMedicalCenter = 2131558559;
			
			public const int lblMehr = 2131558898;
			
			public const int lblMobileNum = 2131559060;
			
			public const int lblMon = 2131558613;
			
			public const int lblMonthReminder = 2131558890;
			
			public const int lblMordad = 2131558896;
			
			public const int lblName = 2131558746;
			
			public const int lblNatinalCode = 2131558550;
			
			public const int lblNatinalId = 2131559080;
			
			public const int lblNextYear = 2131559144;
			
			public const int lblNum = 2131558756;
			
			public const int lblOrder = 2131558798;
			
			public const int lblOrdibehesht = 2131558893;
			
			public const int lblPhoneNum = 2131559057;
			
			public const int lblPill = 2131559071;
			
			public const int lblPluse = 2131558682;
			
			public const int lblProvince = 2131558557;
			
			public const int lblQus = 2131558762;
			
			public const int lblRelative = 2131558752;
			
			public const int lblSD = 2131558812;
			
			public const int lblShahrivar = 2131558897;
			
			public const int lblSubject = 2131558962;
			
			public const int lblSys = 2131558680;
			
			public const int lblThisYear = 2131559143;
			
			public const int lblTime = 2131558742;
			
			public const int lblTir = 2131558895;
			
			public const int lblTitle = 2131558615;
			
			public const int lblTitleHeartBeat = 2131559074;
			
			public const int lblTitleSelectedmeue = 2131558712;
			
			public const int lblTtl = 2131558755;
			
			public const int lblUnit = 2131558741;
			
			public const int lblVer = 2131558846;
			
			public const int lblVst = 2131558692;
			
			public const int lblYear = 2131558614;
			
			public const int lblYearBefor = 2131559142;
			
			public const int lblYearReminder = 2131559140;
			
			public const int lbladm = 2131558693;
			
			public const int lblclinik = 2131558561;
			
			public const int lbldate = 2131558689;
			
			public const int lbldr = 2131558690;
			
			public const int lblhelp = 2131558957;
			
			public const int lblhintDescription = 2131558732;
			
			public const int lblhintDisplayTime = 2131558730;
			
			public const int lblhintDosage = 2131558716;
			
			public const int lblhintDrugStock = 2131558734;
			
			public const int lblhintTitle = 2131558713;
			
			public const int lblpntnm = 2131558688;
			
			public const int lbltitle = 2131558887;
			
			public const int lblwrd = 2131558687;
			
			public const int left = 2131558480;
			
			public const int liSummery = 2131558802;
			
			public const int light = 2131558437;
			
			public const int linDelete = 2131558958;
			
			public const int linList = 2131558698;
			
			public const int linNoti = 2131558800;
			
			public const int line1 = 2131558423;
			
			public const int line3 = 2131558424;
			
			public const int lineBottom = 2131558954;
			
			public const int linearLayout1 = 2131558860;
			
			public const int linearLayout2 = 2131558863;
			
			public const int linearLayout3 = 2131558861;
			
			public const int linerListView = 2131558658;
			
			public const int listLiner = 2131558604;
			
			public const int listMode = 2131558438;
			
			public const int list_item = 2131558505;
			
			public const int llchatMessage = 2131558598;
			
			public const int llcontainer = 2131558599;
			
			public const int lnCamera = 2131559137;
			
			public const int lnCircleButton = 2131558761;
			
			public const int lnCmt = 2131558757;
			
			public const int lnFirst = 2131558568;
			
			public const int lnMain = 2131558567;
			
			public const int lnSecond = 2131558573;
			
			public const int lnTop = 2131558592;
			
			public const int lnVideo = 2131559136;
			
			public const int lnVoice = 2131558851;
			
			public const int lstMyProgram = 2131558930;
			
			public const int lstMyTodayReminder = 2131558932;
			
			public const int lstMyprogramReminder = 2131559126;
			
			public const int lstReport = 2131559079;
			
			public const int main_appbar = 2131559101;
			
			public const int main_tablayout = 2131559103;
			
			public const int main_toolbar = 2131559102;
			
			public const int main_viewpager = 2131559104;
			
			public const int mainLine = 2131558866;
			
			public const int masked = 2131559146;
			
			public const int media_actions = 2131558939;
			
			public const int membersList = 2131558854;
			
			public const int message = 2131559135;
			
			public const int middle = 2131558457;
			
			public const int mini = 2131558490;
			
			public const int mr_art = 2131558916;
			
			public const int mr_chooser_list = 2131558905;
			
			public const int mr_chooser_route_desc = 2131558908;
			
			public const int mr_chooser_route_icon = 2131558906;
			
			public const int mr_chooser_route_name = 2131558907;
			
			public const int mr_chooser_title = 2131558904;
			
			public const int mr_close = 2131558913;
			
			public const int mr_control_divider = 2131558919;
			
			public const int mr_control_playback_ctrl = 2131558925;
			
			public const int mr_control_subtitle = 2131558928;
			
			public const int mr_control_title = 2131558927;
			
			public const int mr_control_title_container = 2131558926;
			
			public const int mr_custom_control = 2131558914;
			
			public const int mr_default_control = 2131558915;
			
			public const int mr_dialog_area = 2131558910;
			
			public const int mr_expandable_area = 2131558909;
			
			public const int mr_group_expand_collapse = 2131558929;
			
			public const int mr_media_main_control = 2131558917;
			
			public const int mr_name = 2131558912;
			
			public const int mr_playback_control = 2131558918;
			
			public const int mr_title_bar = 2131558911;
			
			public const int mr_volume_control = 2131558920;
			
			public const int mr_volume_group_list = 2131558921;
			
			public const int mr_volume_item_icon = 2131558923;
			
			public const int mr_volume_slider = 2131558924;
			
			public const int msgList = 2131558959;
			
			public const int multiply = 2131558448;
			
			public const int navigation_header_container = 2131558669;
			
			public const int never = 2131558467;
			
			public const int nextBtn = 2131558956;
			
			public const int none = 2131558431;
			
			public const int normal = 2131558439;
			
			public const int notification_background = 2131558948;
			
			public const int notification_main_column = 2131558942;
			
			public const int notification_main_column_container = 2131558941;
			
			public const int pager = 2131558845;
			
			public const int parallax = 2131558483;
			
			public const int parentPanel = 2131558509;
			
			public const int parent_matrix = 2131558411;
			
			public const int pationList = 2131558697;
			
			public const int pc_request_view = 2131558998;
			
			public const int pin = 2131558484;
			
			public const int prclncDtlsAptDate = 2131559011;
			
			public const int prclncDtlsAptDateLayout = 2131559010;
			
			public const int prclncDtlsAttachedImages = 2131559012;
			
			public const int prclncDtlsHsptlDscrptn = 2131559008;
			
			public const int prclncDtlsId = 2131559002;
			
			public const int prclncDtlsLinearTop = 2131559000;
			
			public const int prclncDtlsMdclCntr = 2131559005;
			
			public const int prclncDtlsNtlId = 2131559003;
			
			public const int prclncDtlsPtntDscrptn = 2131559009;
			
			public const int prclncDtlsRqstBckBtn = 2131559015;
			
			public const int prclncDtlsRqstCnclBtn = 2131559013;
			
			public const int prclncDtlsRqstDt = 2131559006;
			
			public const int prclncDtlsRqstEdtBtn = 2131559014;
			
			public const int prclncDtlsRqstSts = 2131559007;
			
			public const int prclncDtlsSrvTyp = 2131559004;
			
			public const int prclncDtlsTitle = 2131559001;
			
			public const int prclncFollowUpEmptyView = 2131558999;
			
			public const int prclncFollowUpNtlId = 2131558997;
			
			public const int prevBtn = 2131558955;
			
			public const int profile_image = 2131559049;
			
			public const int progress_circular = 2131558406;
			
			public const int progress_horizontal = 2131558407;
			
			public const int psts_tab_title = 2131559047;
			
			public const int ptntAdmssnBtn = 2131559028;
			
			public const int ptntAdmssnKioskId = 2131559026;
			
			public const int ptntAdmssnNtlId = 2131559025;
			
			public const int radiOnline = 2131559097;
			
			public const int radio = 2131558525;
			
			public const int radioMonthly = 2131558966;
			
			public const int radioPhysical = 2131559096;
			
			public const int radioWeekly = 2131558967;
			
			public const int radioWithout = 2131558971;
			
			public const int radioXHour = 2131558969;
			
			public const int radioXMinutes = 2131558970;
			
			public const int radiodaily = 2131558968;
			
			public const int rdType = 2131559095;
			
			public const int relTemp = 2131558960;
			
			public const int relativeLayout1 = 2131558606;
			
			public const int relativeLayout4 = 2131558801;
			
			public const int relativeNatinal = 2131558551;
			
			public const int reminder_label = 2131559065;
			
			public const int request_cancel = 2131559022;
			
			public const int request_date = 2131559020;
			
			public const int request_edit = 2131559023;
			
			public const int request_id = 2131559016;
			
			public const int request_medical_centre = 2131559019;
			
			public const int request_more_details = 2131559024;
			
			public const int request_national_id = 2131559017;
			
			public const int request_service_title = 2131559018;
			
			public const int request_status = 2131559021;
			
			public const int reservationList = 2131559099;
			
			public const int right = 2131558481;
			
			public const int right_icon = 2131558947;
			
			public const int right_side = 2131558943;
			
			public const int rl1 = 2131558888;
			
			public const int rl2 = 2131559086;
			
			public const int rl3 = 2131559088;
			
			public const int rl4 = 2131559090;
			
			public const int rl5 = 2131559092;
			
			public const int rlYesNo = 2131558777;
			
			public const int rootLayout = 2131558847;
			
			public const int row1 = 2131558619;
			
			public const int row2 = 2131558627;
			
			public const int row3 = 2131558635;
			
			public const int row4 = 2131558643;
			
			public const int row5 = 2131558651;
			
			public const int save_image_matrix = 2131558412;
			
			public const int save_non_transition_alpha = 2131558413;
			
			public const int save_scale_type = 2131558414;
			
			public const int screen = 2131558449;
			
			public const int scroll = 2131558474;
			
			public const int scrollIndicatorDown = 2131558515;
			
			public const int scrollIndicatorUp = 2131558511;
			
			public const int scrollView = 2131558512;
			
			public const int scrollView1 = 2131558548;
			
			public const int scrollable = 2131558492;
			
			public const int scrollview_pc = 2131558984;
			
			public const int scroolview = 2131558597;
			
			public const int search_badge = 2131558536;
			
			public const int search_bar = 2131558535;
			
			public const int search_button = 2131558537;
			
			public const int search_close_btn = 2131558542;
			
			public const int search_edit_frame = 2131558538;
			
			public const int search_go_btn = 2131558544;
			
			public const int search_mag_icon = 2131558539;
			
			public const int search_plate = 2131558540;
			
			public const int search_src_text = 2131558541;
			
			public const int search_voice_btn = 2131558545;
			
			public const int select_dialog_listview = 2131558546;
			
			public const int shellcontent_appbar = 2131559121;
			
			public const int shellcontent_toolbar = 2131559122;
			
			public const int shortcut = 2131558524;
			
			public const int showCustom = 2131558443;
			
			public const int showHome = 2131558444;
			
			public const int showTitle = 2131558445;
			
			public const int simpleSpinnerTextView = 2131559123;
			
			public const int smallLabel = 2131558661;
			
			public const int snackbar_action = 2131558668;
			
			public const int snackbar_text = 2131558667;
			
			public const int snap = 2131558475;
			
			public const int spCenter = 2131559129;
			
			public const int spClinik = 2131558560;
			
			public const int spDate = 2131558794;
			
			public const int spDoctor = 2131558562;
			
			public const int spFeed = 2131558792;
			
			public const int spHsp = 2131558793;
			
			public const int spInsurance = 2131559055;
			
			public const int spMedicalCenter = 2131558558;
			
			public const int spProvince = 2131558556;
			
			public const int spRelative = 2131558751;
			
			public const int spSex = 2131559054;
			
			public const int spShapDrug = 2131558715;
			
			public const int space1 = 2131558611;
			
			public const int spacer = 2131558508;
			
			public const int split_action_bar = 2131558408;
			
			public const int src_atop = 2131558450;
			
			public const int src_in = 2131558451;
			
			public const int src_over = 2131558452;
			
			public const int stackView1 = 2131558676;
			
			public const int standard = 2131558433;
			
			public const int start = 2131558482;
			
			public const int status_bar_latest_event_content = 2131558938;
			
			public const int submenuarrow = 2131558526;
			
			public const int submit_area = 2131558543;
			
			public const int tabImage = 2131559133;
			
			public const int tabMode = 2131558440;
			
			public const int tableLayout1 = 2131558685;
			
			public const int tableRow1 = 2131558721;
			
			public const int tableRow5 = 2131558699;
			
			public const int tableRow6 = 2131558702;
			
			public const int tableRow7 = 2131558705;
			
			public const int tableRow8 = 2131558708;
			
			public const int table_pc = 2131558695;
			
			public const int tabs = 2131558844;
			
			public const int tag_transition_group = 2131558425;
			
			public const int tblAgree = 2131558770;
			
			public const int tblAppointment = 2131558555;
			
			public const int tblCircle = 2131558763;
			
			public const int tblOther = 2131558780;
			
			public const int text = 2131558426;
			
			public const int text2 = 2131558427;
			
			public const int textSpacerNoButtons = 2131558514;
			
			public const int textSpacerNoTitle = 2131558513;
			
			public const int text_input_password_toggle = 2131558674;
			
			public const int textinput_counter = 2131558420;
			
			public const int textinput_error = 2131558421;
			
			public const int textview = 2131559118;
			
			public const int time = 2131558944;
			
			public const int timeLayoute = 2131558609;
			
			public const int timeList = 2131558578;
			
			public const int title = 2131558428;
			
			public const int titleDividerNoCustom = 2131558521;
			
			public const int title_template = 2131558519;
			
			public const int toolbar = 2131559134;
			
			public const int top = 2131558470;
			
			public const int topPanel = 2131558518;
			
			public const int touch_outside = 2131558665;
			
			public const int transition_current_scene = 2131558415;
			
			public const int transition_layout_save = 2131558416;
			
			public const int transition_position = 2131558417;
			
			public const int transition_scene_layoutid_cache = 2131558418;
			
			public const int transition_transform = 2131558419;
			
			public const int txt1 = 2131558859;
			
			public const int txt2 = 2131558858;
			
			public const int txt3 = 2131558857;
			
			public const int txt4 = 2131558856;
			
			public const int txt5 = 2131558855;
			
			public const int txtAge = 2131558596;
			
			public const int txtBaby = 2131558824;
			
			public const int txtBeh = 2131558831;
			
			public const int txtBirthError = 2131558870;
			
			public const int txtBrithDate = 2131558869;
			
			public const int txtChat = 2131558602;
			
			public const int txtCity = 2131558817;
			
			public const int txtCmt = 2131558759;
			
			public const int txtCodeMeli = 2131559029;
			
			public const int txtCon = 2131558810;
			
			public const int txtDate = 2131558574;
			
			public const int txtDes = 2131558963;
			
			public const int txtDescription = 2131559031;
			
			public const int txtDisplayNamee = 2131558809;
			
			public const int txtDocName = 2131558576;
			
			public const int txtDosage = 2131558718;
			
			public const int txtDosageEditDrug = 2131558739;
			
			public const int txtDosageEditDrug2 = 2131558740;
			
			public const int txtDrugDescription = 2131558733;
			
			public const int txtDrugStock = 2131558735;
			
			public const int txtED = 2131558813;
			
			public const int txtEditDrugTime = 2131558743;
			
			public const int txtEmail = 2131559064;
			
			public const int txtEndDate = 2131558725;
			
			public const int txtEndDay = 2131558728;
			
			public const int txtEndMonth = 2131558727;
			
			public const int txtEndYear = 2131558726;
			
			public const int txtError = 2131558554;
			
			public const int txtErrorMessage = 2131558981;
			
			public const int txtEstehagh = 2131558577;
			
			public const int txtExpertise = 2131558570;
			
			public const int txtFamily = 2131558749;
			
			public const int txtFather = 2131559051;
			
			public const int txtIcu = 2131558829;
			
			public const int txtIns = 2131558806;
			
			public const int txtInsPrice = 2131558808;
			
			public const int txtLeavBaby = 2131558828;
			
			public const int txtMn = 2131558582;
			
			public const int txtMobile = 2131558834;
			
			public const int txtMobileNum = 2131559061;
			
			public const int txtMore = 2131558964;
			
			public const int txtName = 2131558595;
			
			public const int txtNatinalCode = 2131558607;
			
			public const int txtNezam = 2131558571;
			
			public const int txtNote = 2131559069;
			
			public const int txtNotification = 2131558823;
			
			public const int txtNtlId = 2131558594;
			
			public const int txtNum = 2131558569;
			
			public const int txtNum2 = 2131558796;
			
			public const int txtOrder = 2131558799;
			
			public const int txtPhoneNum = 2131559058;
			
			public const int txtPostpartumCare = 2131558827;
			
			public const int txtPrice = 2131558807;
			
			public const int txtRad = 2131558830;
			
			public const int txtReleaseDate = 2131558805;
			
			public const int txtRull = 2131558832;
			
			public const int txtSD = 2131558811;
			
			public const int txtSec = 2131558584;
			
			public const int txtShowStockOfDrug = 2131559070;
			
			public const int txtStartDate = 2131558720;
			
			public const int txtStartDay = 2131558724;
			
			public const int txtStartMonth = 2131558723;
			
			public const int txtStartYear = 2131558722;
			
			public const int txtT = 2131558675;
			
			public const int txtTakeCareBaby = 2131558825;
			
			public const int txtTime = 2131558610;
			
			public const int txtTimeHeart = 2131559076;
			
			public const int txtTitle = 2131558605;
			
			public const int txtTitleDrug = 2131558714;
			
			public const int txtTobacco = 2131558833;
			
			public const int txtType = 2131558816;
			
			public const int txt_note = 2131559066;
			
			public const int txtage = 2131559030;
			
			public const int txtnn = 2131558583;
			
			public const int txtsez = 2131558826;
			
			public const int txtshift = 2131558575;
			
			public const int uniform = 2131558453;
			
			public const int up = 2131558409;
			
			public const int useLogo = 2131558446;
			
			public const int video = 2131558849;
			
			public const int view_offset_helper = 2131558422;
			
			public const int visible = 2131559145;
			
			public const int volumeSeekbar = 2131559117;
			
			public const int volume_item_container = 2131558922;
			
			public const int webView = 2131558850;
			
			public const int wide = 2131558434;
			
			public const int withText = 2131558468;
			
			public const int wrap_content = 2131558454;
			
			public const int BtnCanselOrderUse = 2131559200;
			
			public const int BtnSaveOrderUse = 2131559201;
			
			public const int FileSumBtnRes = 2131559202;
			
			public const int ImageGrid = 2131559203;
			
			public const int MyReminderTodayListView = 2131559204;
			
			public const int NobtId = 2131559205;
			
			public const int PatientAge = 2131559206;
			
			public const int PatientName = 2131559207;
			
			public const int PatientNatCode = 2131559208;
			
			public const int Reminder_My_Program_List_Item_imgLogo = 2131559209;
			
			public const int ReservationdbTxtviewrow_con = 2131559210;
			
			public const int TextView1 = 2131559211;
			
			public const int TxtSrlDoc = 2131559212;
			
			public const int appointmemberCode = 2131559213;
			
			public const int appointmemberName = 2131559214;
			
			public const int appointmemberRow = 2131559215;
			
			public const int autoCompleteNationalCode = 2131559216;
			
			public const int btSubmitReportReminder = 2131559217;
			
			public const int btn10 = 2131559218;
			
			public const int btn6 = 2131559219;
			
			public const int btn7 = 2131559220;
			
			public const int btn8 = 2131559221;
			
			public const int btn9 = 2131559222;
			
			public const int btnAddOrder = 2131559223;
			
			public const int btnAdmission = 2131559224;
			
			public const int btnAppointment = 2131559225;
			
			public const int btnAttachFile = 2131559226;
			
			public const int btnBack = 2131559227;
			
			public const int btnBackContent = 2131559228;
			
			public const int btnCInsertMembers = 2131559229;
			
			public const int btnCancel = 2131559230;
			
			public const int btnCancelPopUp = 2131559231;
			
			public const int btnCancel_setting = 2131559232;
			
			public const int btnCancelmgm = 2131559233;
			
			public const int btnDelete1 = 2131559234;
			
			public const int btnDelete2 = 2131559235;
			
			public const int btnDelete3 = 2131559236;
			
			public const int btnDelete4 = 2131559237;
			
			public const int btnDelete5 = 2131559238;
			
			public const int btnDone = 2131559239;
			
			public const int btnFeedType = 2131559240;
			
			public const int btnFileSummeryReq = 2131559241;
			
			public const int btnFind = 2131559242;
			
			public const int btnFirstMeetingPopUp = 2131559243;
			
			public const int btnHeartbeatcancel = 2131559244;
			
			public const int btnLoadAptPahi = 2131559245;
			
			public const int btnOk = 2131559246;
			
			public const int btnParaclinicRequest = 2131559247;
			
			public const int btnRecordVideo = 2131559248;
			
			public const int btnRecordVoice = 2131559249;
			
			public const int btnReportCancelDrug = 2131559250;
			
			public const int btnSaveReportDrug = 2131559251;
			
			public const int btnSave_setting = 2131559252;
			
			public const int btnSecondMeetingPopUp = 2131559253;
			
			public const int btnShowReservate = 2131559254;
			
			public const int btnStat = 2131559255;
			
			public const int btnSugarBloodBefor = 2131559256;
			
			public const int btnTakeImage = 2131559257;
			
			public const int btnViewParacReq = 2131559258;
			
			public const int btn_Chat_attach = 2131559259;
			
			public const int btn_Chat_send = 2131559260;
			
			public const int btn_chat = 2131559261;
			
			public const int btn_sabtNam = 2131559262;
			
			public const int btn_sendTlp = 2131559263;
			
			public const int btnsave = 2131559264;
			
			public const int chkFriday = 2131559265;
			
			public const int chkMonday = 2131559266;
			
			public const int chkRing1 = 2131559267;
			
			public const int chkRing2 = 2131559268;
			
			public const int chkRing3 = 2131559269;
			
			public const int chkSaterday = 2131559270;
			
			public const int chkSunday = 2131559271;
			
			public const int chkThursday = 2131559272;
			
			public const int chkTuesday = 2131559273;
			
			public const int chkwednesday = 2131559274;
			
			public const int closeitme = 2131559275;
			
			public const int contentRow = 2131559276;
			
			public const int dayText = 2131559277;
			
			public const int delete = 2131559278;
			
			public const int dissmis = 2131559279;
			
			public const int drNatinalCode = 2131559280;
			
			public const int emptyView = 2131559281;
			
			public const int errorTxt = 2131559282;
			
			public const int gridview = 2131559283;
			
			public const int gview = 2131559284;
			
			public const int hello = 2131559285;
			
			public const int hintNatinalCodeTxt = 2131559286;
			
			public const int imgDatil = 2131559287;
			
			public const int imgFile1 = 2131559288;
			
			public const int imgFile2 = 2131559289;
			
			public const int imgFile3 = 2131559290;
			
			public const int imgFile4 = 2131559291;
			
			public const int imgFile5 = 2131559292;
			
			public const int img_Chat_Ntid = 2131559293;
			
			public const int imgprofile = 2131559294;
			
			public const int item_da = 2131559295;
			
			public const int item_dd = 2131559296;
			
			public const int item_doc = 2131559297;
			
			public const int item_dose = 2131559298;
			
			public const int item_inspric = 2131559299;
			
			public const int item_insu = 2131559300;
			
			public const int item_name = 2131559301;
			
			public const int item_numbers = 2131559302;
			
			public const int item_paiName = 2131559303;
			
			public const int item_price = 2131559304;
			
			public const int layout1 = 2131559305;
			
			public const int layout2 = 2131559306;
			
			public const int layout3 = 2131559307;
			
			public const int layout4 = 2131559308;
			
			public const int layout5 = 2131559309;
			
			public const int layoutBinary = 2131559310;
			
			public const int layoutOpinion = 2131559311;
			
			public const int layoutOther = 2131559312;
			
			public const int lblError = 2131559313;
			
			public const int lblFamily2 = 2131559314;
			
			public const int lblName2 = 2131559315;
			
			public const int lblReminder = 2131559316;
			
			public const int lbl_birth = 2131559317;
			
			public const int lbl_natinalNo = 2131559318;
			
			public const int linear2 = 2131559319;
			
			public const int linear3 = 2131559320;
			
			public const int linearInfo = 2131559321;
			
			public const int linearLayoutDelbtn = 2131559322;
			
			public const int linearVoice = 2131559323;
			
			public const int listAppointment = 2131559324;
			
			public const int listAptPatienOnline = 2131559325;
			
			public const int listFile = 2131559326;
			
			public const int listView1 = 2131559327;
			
			public const int listViewMembers = 2131559328;
			
			public const int listview = 2131559329;
			
			public const int ll_chat = 2131559330;
			
			public const int lstMyProgramReminder = 2131559331;
			
			public const int lstReprotReminder = 2131559332;
			
			public const int myVideoView = 2131559333;
			
			public const int mylistview = 2131559334;
			
			public const int namstxPationOnlineitemFamily = 2131559335;
			
			public const int nationtexid = 2131559336;
			
			public const int newsImageView = 2131559337;
			
			public const int nextPage_btn = 2131559338;
			
			public const int notif_body = 2131559339;
			
			public const int notif_date = 2131559340;
			
			public const int notif_id = 2131559341;
			
			public const int notif_subject = 2131559342;
			
			public const int notificat_delete_btn = 2131559343;
			
			public const int notification_delet_btn = 2131559344;
			
			public const int notification_list_back_msg = 2131559345;
			
			public const int notification_returm = 2131559346;
			
			public const int ntlIdSpinner = 2131559347;
			
			public const int ntoast_container = 2131559348;
			
			public const int ntxAddBloodEt_bloopress = 2131559349;
			
			public const int ntxAddbpBtnReminder_ = 2131559350;
			
			public const int ntxAtndOrCncRowTxt = 2131559351;
			
			public const int ntxCanceladdbpBtnReminder = 2131559352;
			
			public const int ntxPationOnlineitemName = 2131559353;
			
			public const int ntxt_Reminder_My_Program_List_Item = 2131559354;
			
			public const int ntxt_Reminder_My_Program_List_Item_Description = 2131559355;
			
			public const int ntxt_Reminder_My_Program_List_Item_title = 2131559356;
			
			public const int pauseBtn = 2131559357;
			
			public const int pb_deletemember = 2131559358;
			
			public const int pf_Edit = 2131559359;
			
			public const int pf_Show_More = 2131559360;
			
			public const int pf_cancel = 2131559361;
			
			public const int pf_medicalcentre = 2131559362;
			
			public const int pf_ntId = 2131559363;
			
			public const int pf_request_date = 2131559364;
			
			public const int pf_satus = 2131559365;
			
			public const int pf_services = 2131559366;
			
			public const int playBtn = 2131559367;
			
			public const int prevPage_btn = 2131559368;
			
			public const int radioDaily = 2131559369;
			
			public const int radioGroupType = 2131559370;
			
			public const int radioXMinute = 2131559371;
			
			public const int ratingBar = 2131559372;
			
			public const int rd_Onlines = 2131559373;
			
			public const int rd_last = 2131559374;
			
			public const int recyclerView = 2131559375;
			
			public const int reqNote = 2131559376;
			
			public const int reqNote_t = 2131559377;
			
			public const int request_paraclinic_btn_choose_image = 2131559378;
			
			public const int request_paraclinic_btn_favrite = 2131559379;
			
			public const int request_paraclinic_btn_submit = 2131559380;
			
			public const int request_paraclinic_drop_down_medical_center = 2131559381;
			
			public const int request_paraclinic_drop_down_provinces = 2131559382;
			
			public const int request_paraclinic_drop_down_service = 2131559383;
			
			public const int request_paraclinic_grid_view = 2131559384;
			
			public const int request_paraclinic_txt_description = 2131559385;
			
			public const int request_paraclinic_txt_error = 2131559386;
			
			public const int request_paraclinic_txt_nationcod = 2131559387;
			
			public const int responsed_image = 2131559388;
			
			public const int spFeedDate = 2131559389;
			
			public const int spFeedHsptName = 2131559390;
			
			public const int spFeedType = 2131559391;
			
			public const int spGender = 2131559392;
			
			public const int spPhysician = 2131559393;
			
			public const int spPlace = 2131559394;
			
			public const int spProvince1 = 2131559395;
			
			public const int speciality_name_txt = 2131559396;
			
			public const int spinner = 2131559397;
			
			public const int spinnerItemText = 2131559398;
			
			public const int spinnerText = 2131559399;
			
			public const int spinnertamin = 2131559400;
			
			public const int spnMedicalCenter = 2131559401;
			
			public const int spnProvince = 2131559402;
			
			public const int spnRelative = 2131559403;
			
			public const int spnrelative = 2131559404;
			
			public const int sptxt = 2131559405;
			
			public const int tblmembers = 2131559406;
			
			public const int tbx_birth = 2131559407;
			
			public const int tbx_natinalNo = 2131559408;
			
			public const int text1 = 2131559409;
			
			public const int textDct = 2131559410;
			
			public const int textView802 = 2131559411;
			
			public const int textView803 = 2131559412;
			
			public const int textView804 = 2131559413;
			
			public const int textView805 = 2131559414;
			
			public const int textView806 = 2131559415;
			
			public const int textView807 = 2131559416;
			
			public const int textView808 = 2131559417;
			
			public const int textView809 = 2131559418;
			
			public const int textView810 = 2131559419;
			
			public const int textView811 = 2131559420;
			
			public const int textView812 = 2131559421;
			
			public const int textViewAppointDate = 2131559422;
			
			public const int textViewAptD = 2131559423;
			
			public const int textViewEnumTitle = 2131559424;
			
			public const int textViewHspl = 2131559425;
			
			public const int textViewId = 2131559426;
			
			public const int textViewNtlId = 2131559427;
			
			public const int textViewReqD = 2131559428;
			
			public const int textViewReqNote = 2131559429;
			
			public const int textViewSrv = 2131559430;
			
			public const int txReset = 2131559431;
			
			public const int txtCError = 2131559432;
			
			public const int txtCFamily = 2131559433;
			
			public const int txtCNatinalCode = 2131559434;
			
			public const int txtCNname = 2131559435;
			
			public const int txtCmnt = 2131559436;
			
			public const int txtCodeMli = 2131559437;
			
			public const int txtDateBirth = 2131559438;
			
			public const int txtDisage = 2131559439;
			
			public const int txtDosageReportDrug = 2131559440;
			
			public const int txtDosageReportDrug2 = 2131559441;
			
			public const int txtErrormessage = 2131559442;
			
			public const int txtFamilyError = 2131559443;
			
			public const int txtFatherName = 2131559444;
			
			public const int txtLastName = 2131559445;
			
			public const int txtMassage = 2131559446;
			
			public const int txtMesure = 2131559447;
			
			public const int txtMyAppAppointmentListRowNezam = 2131559448;
			
			public const int txtMyAppAppointmentListRowShift = 2131559449;
			
			public const int txtMyAppAppointmentListRowSkill = 2131559450;
			
			public const int txtMyAppAppointmentListRowTime = 2131559451;
			
			public const int txtMyAppAppointmentListRowTitle = 2131559452;
			
			public const int txtNameError = 2131559453;
			
			public const int txtNatinalCodeError = 2131559454;
			
			public const int txtNatinalNumber = 2131559455;
			
			public const int txtNoteReminder = 2131559456;
			
			public const int txtReportDrugTime = 2131559457;
			
			public const int txtTheTitleOfThisPage = 2131559458;
			
			public const int txtUnit1 = 2131559459;
			
			public const int txtVasjNumber = 2131559460;
			
			public const int txtView = 2131559461;
			
			public const int txtXHour = 2131559462;
			
			public const int txtXMinutes = 2131559463;
			
			public const int txt_Chat_Ntid = 2131559464;
			
			public const int txt_Chat_Old = 2131559465;
			
			public const int txt_Chat_Text = 2131559466;
			
			public const int txt_Chat_name = 2131559467;
			
			public const int txt_ksk_code = 2131559468;
			
			public const int txt_list_item_DoctorTurn_bmrstan = 2131559469;
			
			public const int txt_list_item_DoctorTurn_date = 2131559470;
			
			public const int txt_list_item_DoctorTurn_nskh = 2131559471;
			
			public const int txt_list_item_DoctorTurn_ntrNo = 2131559472;
			
			public const int txt_list_item_DoctorTurn_vght = 2131559473;
			
			public const int txt_time_reminder = 2131559474;
			
			public const int txtname = 2131559475;
			
			public const int txtosage = 2131559476;
			
			public const int undo = 2131559477;
			
			public const int viewpager = 2131559478;
			
			public const int webView2 = 2131559479;
			
			public const int errorCodeMli = 2131559480;
			
			public const int errorDateBirth = 2131559481;
			
			public const int errorEmail = 2131559482;
			
			public const int errorFatherName = 2131559483;
			
			public const int errorLastName = 2131559484;
			
			public const int errorname = 2131559485;
			
			public const int lblCodeMli = 2131559486;
			
			public const int lblDateBirth = 2131559487;
			
			public const int lblFatherName = 2131559488;
			
			public const int lblLastName = 2131559489;
			
			public const int lblname = 2131559490;
		}
		
		public partial class Animation {
			
			public const int abc_fade_in = 2130968576;
			
			public const int fade_out = 2130968577;
			
			public const int fadein = 2130968578;
			
			public const int right_to_left = 2130968579;
			
			public const int rotate = 2130968580;
			
			public const int rotateen = 2130968581;
			
			public const int shake = 2130968582;
			
			public const int zoomin = 2130968583;
		}
		
		public partial class Color {
			
			public const int colorSelect = 2131427328;
			
			public const int listRowEven = 2131427329;
			
			public const int listRowOdd = 2131427330;
		}
		
		public partial class Menu {
			
			public const int home_menu = 2131623936;
		}
		
		public partial class Drawable {
			
			public const int app_icon_sf_100 = 2130837504;
			
			public const int baseline_check_black_48 = 2130837505;
			
			public const int calculator = 2130837506;
			
			public const int cardioleft = 2130837507;
			
			public const int chat_contact_icon = 2130837508;
			
			public const int confirm = 2130837509;
			
			public const int dna = 2130837510;
			
			public const int document_zip = 2130837511;
			
			public const int email = 2130837512;
			
			public const int error = 2130837513;
			
			public const int Glucometer = 2130837514;
			
			public const int HeartBeat = 2130837515;
			
			public const int ic_error_red = 2130837516;
			
			public const int ic_file = 2130837517;
			
			public const int ic_music_file = 2130837518;
			
			public const int ic_notification = 2130837519;
			
			public const int ic_settings_applications_black_48dp = 2130837520;
			
			public const int ic_video_file = 2130837521;
			
			public const int icon = 2130837522;
			
			public const int llogo1 = 2130837523;
			
			public const int logo = 2130837524;
			
			public const int logo_main = 2130837525;
			
			public const int manometr = 2130837526;
			
			public const int message = 2130837527;
			
			public const int messages_icon = 2130837528;
			
			public const int NewBabyScale = 2130837529;
			
			public const int no_profile = 2130837530;
			
			public const int patient = 2130837531;
			
			public const int pdf = 2130837532;
			
			public const int person_icon = 2130837533;
			
			public const int pill = 2130837534;
			
			public const int presure = 2130837535;
			
			public const int roundbutton = 2130837536;
			
			public const int rounded_corner = 2130837537;
			
			public const int Running = 2130837538;
			
			public const int sound = 2130837539;
			
			public const int sport = 2130837540;
			
			public const int Steteshop = 2130837541;
			
			public const int video = 2130837542;
			
			public const int weight = 2130837543;
		}
		
		public partial class Layout {
			
			public const int activity_register = 2130903040;
			
			public const int Appo1 = 2130903041;
			
			public const int AppointmentMemberList = 2130903042;
			
			public const int appointmentTimeList = 2130903043;
			
			public const int attached_image_dialog_fragment = 2130903044;
			
			public const int audio_recorder = 2130903171;
			
			public const int BloodSugarPopup = 2130903045;
			
			public const int chat2 = 2130903046;
			
			public const int custome_simple_spinner_item = 2130903047;
			
			public const int DayListItem = 2130903048;
			
			public const int DetailSummry = 2130903049;
			
			public const int DetailSummryDN = 2130903050;
			
			public const int dialog_date = 2130903051;
			
			public const int dialogFaverite = 2130903052;
			
			public const int DialogOrderUse = 2130903053;
			
			public const int DialogDayReminder = 2130904201;
			
			public const int DialogDosagePill = 2130904202;
			
			public const int DialogMonthReminder = 2130904203;
			
			public const int DialogYearReminder = 2130904204;
			
			public const int dialogrial_editBloodPressture = 2130903054;
			
			public const int DisageListPage1 = 2130903055;
			
			public const int docasktrkh = 2130903056;
			
			public const int DoctorOnlineVisitList = 2130903057;
			
			public const int DoctorTurnLayout = 2130903058;
			
			public const int DoctorTurnLayout2 = 2130903059;
			
			public const int drAdvice = 2130903060;
			
			public const int DrBasTrkh = 2130903061;
			
			public const int DrSttNskh = 2130903062;
			
			public const int DrugSelectedLayout_Reminder = 2130903063;
			
			public const int feedbackQus = 2130903064;
			
			public const int FeedBackType = 2130903065;
			
			public const int FileSummery = 2130903066;
			
			public const int FileSummeryBritevelSearchActivity = 2130903067;
			
			public const int FileSummeryDetail = 2130903068;
			
			public const int FileSummeryHeader = 2130903069;
			
			public const int FileSummeryHospitalizationActivity = 2130903070;
			
			public const int FileSummeryHysDetailActivity = 2130903071;
			
			public const int fragment_card = 2130903072;
			
			public const int fragment_ImageVieweverDialog = 2130903073;
			
			public const int HelpCenterActivity = 2130903074;
			
			public const int HomeCustomize = 2130903075;
			
			public const int HomeCustomize2 = 2130903076;
			
			public const int internet_dialog = 2130903077;
			
			public const int IntroducingMembers = 2130903078;
			
			public const int ListVeiwFS = 2130903079;
			
			public const int Main = 2130903080;
			
			public const int messageDialogActivity = 2130903081;
			
			public const int my_spinner_item = 2130903082;
			
			public const int MyAppAppointmentListRow = 2130903083;
			
			public const int MyReminderToday = 2130903084;
			
			public const int notification_gridview = 2130903085;
			
			public const int notification_list = 2130903086;
			
			public const int NotificationItem = 2130903087;
			
			public const int paraclinicHeader = 2130903088;
			
			public const int ParaclinicRequest = 2130903089;
			
			public const int ParaclinicRequestDetails = 2130903090;
			
			public const int ParaclinicRequestFollowUp = 2130903091;
			
			public const int paraclinicRequests_list_item = 2130903092;
			
			public const int ParaclinicResultActivity = 2130903093;
			
			public const int pationOnlineDetails = 2130903094;
			
			public const int PationOnlineListViewItem = 2130903095;
			
			public const int PlusMyProgramLayout = 2130903096;
			
			public const int Reminder_MainReminder = 2130903097;
			
			public const int Reminder_My_Program_List_Item = 2130903098;
			
			public const int Reminder_My_Reminder_Today_List_Item = 2130903099;
			
			public const int Reminder_SelectMedical = 2130903100;
			
			public const int ReminderAdded = 2130903101;
			
			public const int ReminderContent = 2130903102;
			
			public const int ReportReminder = 2130903103;
			
			public const int reservationlist_custom_view = 2130903104;
			
			public const int ReservationOnline = 2130903105;
			
			public const int ReservationRptLayout = 2130903106;
			
			public const int ReserveDialogActivity = 2130903107;
			
			public const int SendOrderActivity = 2130903108;
			
			public const int SettingActivity_Reminder = 2130903109;
			
			public const int SpinnderItem = 2130903110;
			
			public const int video_recorder = 2130903172;
			
			public const int Spinner = 2130903111;
			
			public const int spinner_edttxt = 2130903112;
			
			public const int spinner_item = 2130903113;
			
			public const int spinner_textview = 2130903114;
			
			public const int SpinnerItem = 2130903115;
			
			public const int StartContentReminder_Activity = 2130903116;
			
			public const int StartMyProgramActivity_Reminder = 2130903117;
			
			public const int stickyField = 2130903118;
			
			public const int submitReportDrug_Layout = 2130903119;
			
			public const int support_simple_spinner_dropdown_item = 2130903120;
			
			public const int toastnotication = 2130903121;
		}
		
		public partial class Raw {
			
			public const int audiomamoseady = 2131099648;
			
			public const int audionesiahr = 2131099649;
			
			public const int Audiotaminmobile = 2131099650;
			
			public const int ring = 2131099651;
		}
		
		public partial class String {
			
			public const int gcm_defaultSenderId = 2131361792;
			
			public const int notification_id = 2131361793;
			
			public const int shared_path = 2131361794;
		}
	}
}
#pragma warning restore 1591
