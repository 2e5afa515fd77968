namespace App.Localization {
    using static AppResources.StringTable;
    
    
    internal partial class ReportTexts {
        
        internal static string MAKAS_Text34 {
            get {
                return ResourceManager.GetString(Get(320588), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text35 {
            get {
                return ResourceManager.GetString(Get(320616), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text36 {
            get {
                return ResourceManager.GetString(Get(320644), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text37 {
            get {
                return ResourceManager.GetString(Get(320672), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text38 {
            get {
                return ResourceManager.GetString(Get(320700), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text39 {
            get {
                return ResourceManager.GetString(Get(320728), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text4 {
            get {
                return ResourceManager.GetString(Get(320756), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text40 {
            get {
                return ResourceManager.GetString(Get(320782), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text41 {
            get {
                return ResourceManager.GetString(Get(320810), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text42 {
            get {
                return ResourceManager.GetString(Get(320838), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text5 {
            get {
                return ResourceManager.GetString(Get(320866), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text6 {
            get {
                return ResourceManager.GetString(Get(320892), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text7 {
            get {
                return ResourceManager.GetString(Get(320918), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text8 {
            get {
                return ResourceManager.GetString(Get(320944), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text9 {
            get {
                return ResourceManager.GetString(Get(320970), resourceCulture);
            }
        }
        
        internal static string MapForm_text {
            get {
                return ResourceManager.GetString(Get(320996), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripButton2 {
            get {
                return ResourceManager.GetString(Get(321024), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripButton3 {
            get {
                return ResourceManager.GetString(Get(321076), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel1 {
            get {
                return ResourceManager.GetString(Get(321128), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel2 {
            get {
                return ResourceManager.GetString(Get(321178), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel3 {
            get {
                return ResourceManager.GetString(Get(321228), resourceCulture);
            }
        }
        
        internal static string MF_checkBox1 {
            get {
                return ResourceManager.GetString(Get(321278), resourceCulture);
            }
        }
        
        internal static string MF_linkLabel30 {
            get {
                return ResourceManager.GetString(Get(321306), resourceCulture);
            }
        }
        
        internal static string MF_linkLabel31 {
            get {
                return ResourceManager.GetString(Get(321338), resourceCulture);
            }
        }
        
        internal static string MF_Text1 {
            get {
                return ResourceManager.GetString(Get(321370), resourceCulture);
            }
        }
        
        internal static string MF_Text10 {
            get {
                return ResourceManager.GetString(Get(321390), resourceCulture);
            }
        }
        
        internal static string MF_Text11 {
            get {
                return ResourceManager.GetString(Get(321412), resourceCulture);
            }
        }
        
        internal static string MF_Text12 {
            get {
                return ResourceManager.GetString(Get(321434), resourceCulture);
            }
        }
        
        internal static string MF_Text13 {
            get {
                return ResourceManager.GetString(Get(321456), resourceCulture);
            }
        }
        
        internal static string MF_Text14 {
            get {
                return ResourceManager.GetString(Get(321478), resourceCulture);
            }
        }
        
        internal static string MF_Text15 {
            get {
                return ResourceManager.GetString(Get(321500), resourceCulture);
            }
        }
        
        internal static string MF_Text16 {
            get {
                return ResourceManager.GetString(Get(321522), resourceCulture);
            }
        }
        
        internal static string MF_Text17 {
            get {
                return ResourceManager.GetString(Get(321544), resourceCulture);
            }
        }
        
        internal static string MF_Text18 {
            get {
                return ResourceManager.GetString(Get(321566), resourceCulture);
            }
        }
        
        internal static string MF_Text19 {
            get {
                return ResourceManager.GetString(Get(321588), resourceCulture);
            }
        }
        
        internal static string MF_Text2 {
            get {
                return ResourceManager.GetString(Get(321610), resourceCulture);
            }
        }
        
        internal static string MF_Text20 {
            get {
                return ResourceManager.GetString(Get(321630), resourceCulture);
            }
        }
        
        internal static string MF_Text21 {
            get {
                return ResourceManager.GetString(Get(321652), resourceCulture);
            }
        }
        
        internal static string MF_Text22 {
            get {
                return ResourceManager.GetString(Get(321674), resourceCulture);
            }
        }
        
        internal static string MF_Text23 {
            get {
                return ResourceManager.GetString(Get(321696), resourceCulture);
            }
        }
        
        internal static string MF_Text24 {
            get {
                return ResourceManager.GetString(Get(321718), resourceCulture);
            }
        }
        
        internal static string MF_Text25 {
            get {
                return ResourceManager.GetString(Get(321740), resourceCulture);
            }
        }
        
        internal static string MF_Text26 {
            get {
                return ResourceManager.GetString(Get(321762), resourceCulture);
            }
        }
        
        internal static string MF_Text27 {
            get {
                return ResourceManager.GetString(Get(321784), resourceCulture);
            }
        }
        
        internal static string MF_Text28 {
            get {
                return ResourceManager.GetString(Get(321806), resourceCulture);
            }
        }
        
        internal static string MF_Text29 {
            get {
                return ResourceManager.GetString(Get(321828), resourceCulture);
            }
        }
        
        internal static string MF_Text3 {
            get {
                return ResourceManager.GetString(Get(321850), resourceCulture);
            }
        }
        
        internal static string MF_Text30 {
            get {
                return ResourceManager.GetString(Get(321870), resourceCulture);
            }
        }
        
        internal static string MF_Text31 {
            get {
                return ResourceManager.GetString(Get(321892), resourceCulture);
            }
        }
        
        internal static string MF_Text32 {
            get {
                return ResourceManager.GetString(Get(321914), resourceCulture);
            }
        }
        
        internal static string MF_Text33 {
            get {
                return ResourceManager.GetString(Get(321936), resourceCulture);
            }
        }
        
        internal static string MF_Text34 {
            get {
                return ResourceManager.GetString(Get(321958), resourceCulture);
            }
        }
        
        internal static string MF_Text35 {
            get {
                return ResourceManager.GetString(Get(321980), resourceCulture);
            }
        }
        
        internal static string MF_Text36 {
            get {
                return ResourceManager.GetString(Get(322002), resourceCulture);
            }
        }
        
        internal static string MF_Text37 {
            get {
                return ResourceManager.GetString(Get(322024), resourceCulture);
            }
        }
        
        internal static string MF_Text38 {
            get {
                return ResourceManager.GetString(Get(322046), resourceCulture);
            }
        }
        
        internal static string MF_Text39 {
            get {
                return ResourceManager.GetString(Get(322068), resourceCulture);
            }
        }
        
        internal static string MF_Text4 {
            get {
                return ResourceManager.GetString(Get(322090), resourceCulture);
            }
        }
        
        internal static string MF_Text40 {
            get {
                return ResourceManager.GetString(Get(322110), resourceCulture);
            }
        }
        
        internal static string MF_Text41 {
            get {
                return ResourceManager.GetString(Get(322132), resourceCulture);
            }
        }
        
        internal static string MF_Text42 {
            get {
                return ResourceManager.GetString(Get(322154), resourceCulture);
            }
        }
        
        internal static string MF_Text43 {
            get {
                return ResourceManager.GetString(Get(322176), resourceCulture);
            }
        }
        
        internal static string MF_Text44 {
            get {
                return ResourceManager.GetString(Get(322198), resourceCulture);
            }
        }
        
        internal static string MF_Text45 {
            get {
                return ResourceManager.GetString(Get(322220), resourceCulture);
            }
        }
        
        internal static string MF_Text46 {
            get {
                return ResourceManager.GetString(Get(322242), resourceCulture);
            }
        }
        
        internal static string MF_Text47 {
            get {
                return ResourceManager.GetString(Get(322264), resourceCulture);
            }
        }
        
        internal static string MF_Text48 {
            get {
                return ResourceManager.GetString(Get(322286), resourceCulture);
            }
        }
        
        internal static string MF_Text49 {
            get {
                return ResourceManager.GetString(Get(322308), resourceCulture);
            }
        }
        
        internal static string MF_Text5 {
            get {
                return ResourceManager.GetString(Get(322330), resourceCulture);
            }
        }
        
        internal static string MF_Text50 {
            get {
                return ResourceManager.GetString(Get(322350), resourceCulture);
            }
        }
        
        internal static string MF_Text51 {
            get {
                return ResourceManager.GetString(Get(322372), resourceCulture);
            }
        }
        
        internal static string MF_Text52 {
            get {
                return ResourceManager.GetString(Get(322394), resourceCulture);
            }
        }
        
        internal static string MF_Text53 {
            get {
                return ResourceManager.GetString(Get(322416), resourceCulture);
            }
        }
        
        internal static string MF_Text54 {
            get {
                return ResourceManager.GetString(Get(322438), resourceCulture);
            }
        }
        
        internal static string MF_Text55 {
            get {
                return ResourceManager.GetString(Get(322460), resourceCulture);
            }
        }
        
        internal static string MF_Text56 {
            get {
                return ResourceManager.GetString(Get(322482), resourceCulture);
            }
        }
        
        internal static string MF_Text57 {
            get {
                return ResourceManager.GetString(Get(322504), resourceCulture);
            }
        }
        
        internal static string MF_Text58 {
            get {
                return ResourceManager.GetString(Get(322526), resourceCulture);
            }
        }
        
        internal static string MF_Text59 {
            get {
                return ResourceManager.GetString(Get(322548), resourceCulture);
            }
        }
        
        internal static string MF_Text6 {
            get {
                return ResourceManager.GetString(Get(322570), resourceCulture);
            }
        }
        
        internal static string MF_Text60 {
            get {
                return ResourceManager.GetString(Get(322590), resourceCulture);
            }
        }
        
        internal static string MF_Text61 {
            get {
                return ResourceManager.GetString(Get(322612), resourceCulture);
            }
        }
        
        internal static string MF_Text62 {
            get {
                return ResourceManager.GetString(Get(322634), resourceCulture);
            }
        }
        
        internal static string MF_Text63 {
            get {
                return ResourceManager.GetString(Get(322656), resourceCulture);
            }
        }
        
        internal static string MF_Text64 {
            get {
                return ResourceManager.GetString(Get(322678), resourceCulture);
            }
        }
        
        internal static string MF_Text7 {
            get {
                return ResourceManager.GetString(Get(322700), resourceCulture);
            }
        }
        
        internal static string MF_Text8 {
            get {
                return ResourceManager.GetString(Get(322720), resourceCulture);
            }
        }
        
        internal static string MF_Text9 {
            get {
                return ResourceManager.GetString(Get(322740), resourceCulture);
            }
        }
        
        internal static string NewProject_buton11 {
            get {
                return ResourceManager.GetString(Get(322760), resourceCulture);
            }
        }
        
        internal static string NewProject_button1 {
            get {
                return ResourceManager.GetString(Get(322800), resourceCulture);
            }
        }
        
        internal static string NewProject_button10 {
            get {
                return ResourceManager.GetString(Get(322840), resourceCulture);
            }
        }
        
        internal static string NewProject_button2 {
            get {
                return ResourceManager.GetString(Get(322882), resourceCulture);
            }
        }
        
        internal static string NewProject_button3 {
            get {
                return ResourceManager.GetString(Get(322922), resourceCulture);
            }
        }
        
        internal static string NewProject_button4 {
            get {
                return ResourceManager.GetString(Get(322962), resourceCulture);
            }
        }
        
        internal static string NewProject_button5 {
            get {
                return ResourceManager.GetString(Get(323002), resourceCulture);
            }
        }
        
        internal static string NewProject_button6 {
            get {
                return ResourceManager.GetString(Get(323042), resourceCulture);
            }
        }
        
        internal static string NewProject_button8 {
            get {
                return ResourceManager.GetString(Get(323082), resourceCulture);
            }
        }
        
        internal static string NewProject_button9 {
            get {
                return ResourceManager.GetString(Get(323122), resourceCulture);
            }
        }
        
        internal static string NewProject_groupBox1 {
            get {
                return ResourceManager.GetString(Get(323162), resourceCulture);
            }
        }
        
        internal static string NewProject_groupBox2 {
            get {
                return ResourceManager.GetString(Get(323206), resourceCulture);
            }
        }
        
        internal static string NewProject_groupBox3 {
            get {
                return ResourceManager.GetString(Get(323250), resourceCulture);
            }
        }
        
        internal static string NewProject_linkLabel1 {
            get {
                return ResourceManager.GetString(Get(323294), resourceCulture);
            }
        }
        
        internal static string NewProject_perdeli {
            get {
                return ResourceManager.GetString(Get(323340), resourceCulture);
            }
        }
        
        internal static string NewProject_perdesiz {
            get {
                return ResourceManager.GetString(Get(323380), resourceCulture);
            }
        }
        
        internal static string NewProject_this {
            get {
                return ResourceManager.GetString(Get(323422), resourceCulture);
            }
        }
        
        internal static string newToolStripButton {
            get {
                return ResourceManager.GetString(Get(115786), resourceCulture);
            }
        }
        
        internal static string OLUK_Text1 {
            get {
                return ResourceManager.GetString(Get(323456), resourceCulture);
            }
        }
        
        internal static string OLUK_Text2 {
            get {
                return ResourceManager.GetString(Get(323480), resourceCulture);
            }
        }
        
        internal static string OLUK_Text3 {
            get {
                return ResourceManager.GetString(Get(323504), resourceCulture);
            }
        }
        
        internal static string OLUK_Text4 {
            get {
                return ResourceManager.GetString(Get(323528), resourceCulture);
            }
        }
        
        internal static string OLUK_Text5 {
            get {
                return ResourceManager.GetString(Get(323552), resourceCulture);
            }
        }
        
        internal static string openToolStripButton {
            get {
                return ResourceManager.GetString(Get(115880), resourceCulture);
            }
        }
        
        internal static string printToolStripButton1 {
            get {
                return ResourceManager.GetString(Get(116214), resourceCulture);
            }
        }
        
        internal static string Program_Versiyon {
            get {
                return ResourceManager.GetString(Get(323576), resourceCulture);
            }
        }
        
        internal static string ProgramAyarlari_button1 {
            get {
                return ResourceManager.GetString(Get(323612), resourceCulture);
            }
        }
        
        internal static string ProgramAyarlari_checkBox_otoSave {
            get {
                return ResourceManager.GetString(Get(323662), resourceCulture);
            }
        }
        
        internal static string ProgramAyarlari_groupBox1 {
            get {
                return ResourceManager.GetString(Get(323730), resourceCulture);
            }
        }
        
        internal static string ProgramAyarlari_Mainform {
            get {
                return ResourceManager.GetString(Get(323784), resourceCulture);
            }
        }
        
        internal static string ProgramName {
            get {
                return ResourceManager.GetString(Get(88000), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_boylam {
            get {
                return ResourceManager.GetString(Get(323836), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_checkBox_diyafram {
            get {
                return ResourceManager.GetString(Get(323884), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_checkBox1 {
            get {
                return ResourceManager.GetString(Get(323954), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_checkbox1_report {
            get {
                return ResourceManager.GetString(Get(324008), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_checkBox2 {
            get {
                return ResourceManager.GetString(Get(324076), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_enlem {
            get {
                return ResourceManager.GetString(Get(324130), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox1 {
            get {
                return ResourceManager.GetString(Get(324176), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox11 {
            get {
                return ResourceManager.GetString(Get(324230), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox13 {
            get {
                return ResourceManager.GetString(Get(324286), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox14 {
            get {
                return ResourceManager.GetString(Get(324342), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupbox15 {
            get {
                return ResourceManager.GetString(Get(324398), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox3 {
            get {
                return ResourceManager.GetString(Get(324454), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupbox4 {
            get {
                return ResourceManager.GetString(Get(324508), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox5 {
            get {
                return ResourceManager.GetString(Get(324562), resourceCulture);
            }
        }
        
        internal static string ProjectSettings_groupBox6 {
            get {
                return ResourceManager.GetString(Get(324616), resourceCulture);
            }
        }
    }
}
