#pragma warning disable 1591

namespace MonProgRpt {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Color {
            
            // aapt resource value: 0x7f040000
            public const int my_black = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int my_gree_dark = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int my_green = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int my_mud = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int my_white = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int theme_custom_background = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int theme_devicedefault_background = 2130968582;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int aes = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int aesold = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int aiu = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int GARNENIX_FUlltrans = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int GARNENIXGold = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int ALhamdianLogoFT = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int GarnenixIRC = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int @as = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int bitlogo = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int dar = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int layoutborder = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int loader = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int nisa = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int report_icon = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int txtviewBorde = 2130837518;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f070066
            public const int ADCRptbtn = 2131165286;
            
            // aapt resource value: 0x7f070067
            public const int ADCRpttext = 2131165287;
            
            // aapt resource value: 0x7f070039
            public const int ALReportViewtxt = 2131165241;
            
            // aapt resource value: 0x7f070051
            public const int AcReportView = 2131165265;
            
            // aapt resource value: 0x7f070052
            public const int AcReportViewtxt = 2131165266;
            
            // aapt resource value: 0x7f070062
            public const int AdmNo = 2131165282;
            
            // aapt resource value: 0x7f07004c
            public const int C_lass = 2131165260;
            
            // aapt resource value: 0x7f07005f
            public const int Cand_id = 2131165279;
            
            // aapt resource value: 0x7f070018
            public const int Cdat = 2131165208;
            
            // aapt resource value: 0x7f070063
            public const int Class = 2131165283;
            
            // aapt resource value: 0x7f070019
            public const int Cval1 = 2131165209;
            
            // aapt resource value: 0x7f07001a
            public const int Cval2 = 2131165210;
            
            // aapt resource value: 0x7f07001b
            public const int Cval3 = 2131165211;
            
            // aapt resource value: 0x7f07004a
            public const int F_Name = 2131165258;
            
            // aapt resource value: 0x7f07001c
            public const int Fild1 = 2131165212;
            
            // aapt resource value: 0x7f070025
            public const int Fild10 = 2131165221;
            
            // aapt resource value: 0x7f070026
            public const int Fild11 = 2131165222;
            
            // aapt resource value: 0x7f070027
            public const int Fild12 = 2131165223;
            
            // aapt resource value: 0x7f070028
            public const int Fild13 = 2131165224;
            
            // aapt resource value: 0x7f070029
            public const int Fild14 = 2131165225;
            
            // aapt resource value: 0x7f07002a
            public const int Fild15 = 2131165226;
            
            // aapt resource value: 0x7f07002b
            public const int Fild16 = 2131165227;
            
            // aapt resource value: 0x7f07002c
            public const int Fild17 = 2131165228;
            
            // aapt resource value: 0x7f07002d
            public const int Fild18 = 2131165229;
            
            // aapt resource value: 0x7f07002e
            public const int Fild19 = 2131165230;
            
            // aapt resource value: 0x7f07001d
            public const int Fild2 = 2131165213;
            
            // aapt resource value: 0x7f07001e
            public const int Fild3 = 2131165214;
            
            // aapt resource value: 0x7f07001f
            public const int Fild4 = 2131165215;
            
            // aapt resource value: 0x7f070020
            public const int Fild5 = 2131165216;
            
            // aapt resource value: 0x7f070021
            public const int Fild6 = 2131165217;
            
            // aapt resource value: 0x7f070022
            public const int Fild7 = 2131165218;
            
            // aapt resource value: 0x7f070023
            public const int Fild8 = 2131165219;
            
            // aapt resource value: 0x7f070024
            public const int Fild9 = 2131165220;
            
            // aapt resource value: 0x7f070060
            public const int GetExamID = 2131165280;
            
            // aapt resource value: 0x7f070050
            public const int LL = 2131165264;
            
            // aapt resource value: 0x7f070053
            public const int LLQH = 2131165267;
            
            // aapt resource value: 0x7f07006a
            public const int MKD_List = 2131165290;
            
            // aapt resource value: 0x7f07006c
            public const int MKD_clas = 2131165292;
            
            // aapt resource value: 0x7f07006b
            public const int MK_per = 2131165291;
            
            // aapt resource value: 0x7f070064
            public const int Name = 2131165284;
            
            // aapt resource value: 0x7f070006
            public const int OM = 2131165190;
            
            // aapt resource value: 0x7f07003a
            public const int OpenDashboard = 2131165242;
            
            // aapt resource value: 0x7f070014
            public const int Pdat = 2131165204;
            
            // aapt resource value: 0x7f07000a
            public const int Perctb = 2131165194;
            
            // aapt resource value: 0x7f070015
            public const int Pval1 = 2131165205;
            
            // aapt resource value: 0x7f070016
            public const int Pval2 = 2131165206;
            
            // aapt resource value: 0x7f070017
            public const int Pval3 = 2131165207;
            
            // aapt resource value: 0x7f07000c
            public const int QH1 = 2131165196;
            
            // aapt resource value: 0x7f07000d
            public const int QH2 = 2131165197;
            
            // aapt resource value: 0x7f07000e
            public const int QH3 = 2131165198;
            
            // aapt resource value: 0x7f07000f
            public const int QH4 = 2131165199;
            
            // aapt resource value: 0x7f070010
            public const int QH5 = 2131165200;
            
            // aapt resource value: 0x7f070011
            public const int QH6 = 2131165201;
            
            // aapt resource value: 0x7f070012
            public const int QH7 = 2131165202;
            
            // aapt resource value: 0x7f070013
            public const int QH8 = 2131165203;
            
            // aapt resource value: 0x7f070054
            public const int QHReportView = 2131165268;
            
            // aapt resource value: 0x7f070055
            public const int QHReportViewtxt = 2131165269;
            
            // aapt resource value: 0x7f070068
            public const int QHRptbtn = 2131165288;
            
            // aapt resource value: 0x7f070069
            public const int QHRpttext = 2131165289;
            
            // aapt resource value: 0x7f070009
            public const int Remk = 2131165193;
            
            // aapt resource value: 0x7f070034
            public const int ReportView = 2131165236;
            
            // aapt resource value: 0x7f070037
            public const int ReportViewtxt = 2131165239;
            
            // aapt resource value: 0x7f070048
            public const int S_NAME = 2131165256;
            
            // aapt resource value: 0x7f07004e
            public const int S_ection = 2131165262;
            
            // aapt resource value: 0x7f070061
            public const int Sr = 2131165281;
            
            // aapt resource value: 0x7f070005
            public const int TM = 2131165189;
            
            // aapt resource value: 0x7f07006d
            public const int U_text = 2131165293;
            
            // aapt resource value: 0x7f070047
            public const int View_report = 2131165255;
            
            // aapt resource value: 0x7f07005b
            public const int ah = 2131165275;
            
            // aapt resource value: 0x7f07003d
            public const int aiu = 2131165245;
            
            // aapt resource value: 0x7f07003f
            public const int alhmdn = 2131165247;
            
            // aapt resource value: 0x7f070043
            public const int alhmds = 2131165251;
            
            // aapt resource value: 0x7f070056
            public const int appTitle = 2131165270;
            
            // aapt resource value: 0x7f070057
            public const int appsubTitle = 2131165271;
            
            // aapt resource value: 0x7f070042
            public const int bit = 2131165250;
            
            // aapt resource value: 0x7f070059
            public const int btnapp = 2131165273;
            
            // aapt resource value: 0x7f07005d
            public const int btnback = 2131165277;
            
            // aapt resource value: 0x7f07005e
            public const int btnforward = 2131165278;
            
            // aapt resource value: 0x7f07002f
            public const int button1 = 2131165231;
            
            // aapt resource value: 0x7f070031
            public const int button2 = 2131165233;
            
            // aapt resource value: 0x7f07005c
            public const int cms = 2131165276;
            
            // aapt resource value: 0x7f070038
            public const int cmstxt = 2131165240;
            
            // aapt resource value: 0x7f070041
            public const int darekm = 2131165249;
            
            // aapt resource value: 0x7f07005a
            public const int dmr = 2131165274;
            
            // aapt resource value: 0x7f070045
            public const int editText1 = 2131165253;
            
            // aapt resource value: 0x7f070036
            public const int gridLayout1 = 2131165238;
            
            // aapt resource value: 0x7f07003c
            public const int imageView4 = 2131165244;
            
            // aapt resource value: 0x7f070002
            public const int linearLayout1 = 2131165186;
            
            // aapt resource value: 0x7f07000b
            public const int linearLayout2 = 2131165195;
            
            // aapt resource value: 0x7f070032
            public const int linearLayout3 = 2131165234;
            
            // aapt resource value: 0x7f07003b
            public const int linearLayout4 = 2131165243;
            
            // aapt resource value: 0x7f070040
            public const int linearLayout5 = 2131165248;
            
            // aapt resource value: 0x7f070044
            public const int linearLayout6 = 2131165252;
            
            // aapt resource value: 0x7f070007
            public const int listView1 = 2131165191;
            
            // aapt resource value: 0x7f07006f
            public const int mmm_j_text = 2131165295;
            
            // aapt resource value: 0x7f070070
            public const int mmm_jd_text = 2131165296;
            
            // aapt resource value: 0x7f07003e
            public const int nisa = 2131165246;
            
            // aapt resource value: 0x7f070073
            public const int r_5_text = 2131165299;
            
            // aapt resource value: 0x7f070074
            public const int r_5d_text = 2131165300;
            
            // aapt resource value: 0x7f07007b
            public const int r_ak_text = 2131165307;
            
            // aapt resource value: 0x7f07007c
            public const int r_akd_text = 2131165308;
            
            // aapt resource value: 0x7f070075
            public const int r_b_text = 2131165301;
            
            // aapt resource value: 0x7f070076
            public const int r_bd_text = 2131165302;
            
            // aapt resource value: 0x7f070071
            public const int r_j_text = 2131165297;
            
            // aapt resource value: 0x7f070079
            public const int r_ja_text = 2131165305;
            
            // aapt resource value: 0x7f07007a
            public const int r_jad_text = 2131165306;
            
            // aapt resource value: 0x7f070072
            public const int r_jd_text = 2131165298;
            
            // aapt resource value: 0x7f070077
            public const int r_ju_text = 2131165303;
            
            // aapt resource value: 0x7f070078
            public const int r_jud_text = 2131165304;
            
            // aapt resource value: 0x7f070001
            public const int scrollView1 = 2131165185;
            
            // aapt resource value: 0x7f070030
            public const int space1 = 2131165232;
            
            // aapt resource value: 0x7f070008
            public const int space2 = 2131165192;
            
            // aapt resource value: 0x7f070046
            public const int space3 = 2131165254;
            
            // aapt resource value: 0x7f07004f
            public const int spinner1 = 2131165263;
            
            // aapt resource value: 0x7f070004
            public const int sub = 2131165188;
            
            // aapt resource value: 0x7f070065
            public const int testspinner = 2131165285;
            
            // aapt resource value: 0x7f070003
            public const int textView1 = 2131165187;
            
            // aapt resource value: 0x7f070035
            public const int textView2 = 2131165237;
            
            // aapt resource value: 0x7f070049
            public const int textView3 = 2131165257;
            
            // aapt resource value: 0x7f07004b
            public const int textView4 = 2131165259;
            
            // aapt resource value: 0x7f07004d
            public const int textView5 = 2131165261;
            
            // aapt resource value: 0x7f070000
            public const int toolbar = 2131165184;
            
            // aapt resource value: 0x7f070058
            public const int toolbar_ley = 2131165272;
            
            // aapt resource value: 0x7f07006e
            public const int ud_text = 2131165294;
            
            // aapt resource value: 0x7f070033
            public const int webView1 = 2131165235;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int Academic_Marks_Report_Activity = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int AcademicReport_Copy = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int AcademicReport_Old = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int Alhamdian_Activity = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int CMS_Activity = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int Dashboard_Activity = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int layout1 = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int Main_Activity = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int Monthly_Report_Activity = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int QuranHouse_Report_Activity = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int row = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int titlebar = 2130903051;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f050005
            public const int Perc = 2131034117;
            
            // aapt resource value: 0x7f050006
            public const int QH = 2131034118;
            
            // aapt resource value: 0x7f050001
            public const int Regnumtxt = 2131034113;
            
            // aapt resource value: 0x7f050004
            public const int SDA = 2131034116;
            
            // aapt resource value: 0x7f050002
            public const int SelMonth = 2131034114;
            
            // aapt resource value: 0x7f050003
            public const int TMD = 2131034115;
            
            // aapt resource value: 0x7f050000
            public const int app_name = 2131034112;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Style {
            
            // aapt resource value: 0x7f060000
            public const int FenneFenTheme = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int Theme_Custom = 2131099649;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}
#pragma warning restore 1591
