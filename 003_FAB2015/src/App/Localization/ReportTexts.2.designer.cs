namespace App.Localization {
    internal partial class ReportTexts {
        
        internal static string DesignTaliKirisRijit_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307038), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307100), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307174), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Column3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307248), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Column4_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307322), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Column5_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307396), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Değer_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307470), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307540), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307612), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307670), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Ö_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307724), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_Özellik_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307786), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307860), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307914), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(307968), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308022), resourceCulture);
            }
        }
        
        internal static string DesignTekilTemel_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308076), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308130), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308180), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308248), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308316), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308422), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308528), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308594), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_label5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308638), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308682), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308726), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308770), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308822), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308874), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308922), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(308970), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309018), resourceCulture);
            }
        }
        
        internal static string DesignTTKiris_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309066), resourceCulture);
            }
        }
        
        internal static string DesignTTKrijit_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309114), resourceCulture);
            }
        }
        
        internal static string DesignTTKrijit_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309184), resourceCulture);
            }
        }
        
        internal static string DesignTTKrijit_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309254), resourceCulture);
            }
        }
        
        internal static string DesignTTKrijit_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309322), resourceCulture);
            }
        }
        
        internal static string DesignTTKrijit_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309376), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309426), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309474), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309540), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309606), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309710), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309814), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309918), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(309982), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310024), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310066), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_Label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310108), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310150), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310192), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310234), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310276), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310326), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310376), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310422), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310468), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310514), resourceCulture);
            }
        }
        
        internal static string DesignTTPlak_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310560), resourceCulture);
            }
        }
        
        internal static string DesignVincK_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310606), resourceCulture);
            }
        }
        
        internal static string DesignVincK_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310652), resourceCulture);
            }
        }
        
        internal static string DesignVincK_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310716), resourceCulture);
            }
        }
        
        internal static string DesignVincK_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310780), resourceCulture);
            }
        }
        
        internal static string DesignVincK_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310882), resourceCulture);
            }
        }
        
        internal static string DesignVincK_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(310984), resourceCulture);
            }
        }
        
        internal static string DesignVincK_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311086), resourceCulture);
            }
        }
        
        internal static string DesignVincK_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311148), resourceCulture);
            }
        }
        
        internal static string DesignVincK_Label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311188), resourceCulture);
            }
        }
        
        internal static string DesignVincK_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311228), resourceCulture);
            }
        }
        
        internal static string DesignVincK_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311268), resourceCulture);
            }
        }
        
        internal static string DesignVincK_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311308), resourceCulture);
            }
        }
        
        internal static string DesignVincK_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311356), resourceCulture);
            }
        }
        
        internal static string DesignVincK_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311404), resourceCulture);
            }
        }
        
        internal static string DesignVincK_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311448), resourceCulture);
            }
        }
        
        internal static string DesignVincK_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311492), resourceCulture);
            }
        }
        
        internal static string DesignVincK_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311536), resourceCulture);
            }
        }
        
        internal static string DesignVincK_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311580), resourceCulture);
            }
        }
        
        internal static string DesignVincK_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311624), resourceCulture);
            }
        }
        
        internal static string DuseyElastikTasarımİvmeSpektrum_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311668), resourceCulture);
            }
        }
        
        internal static string DuseyElastikTasarımİvmeSpektrum_groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311754), resourceCulture);
            }
        }
        
        internal static string DuseyElastikTasarımİvmeSpektrum_İvme_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311840), resourceCulture);
            }
        }
        
        internal static string DuseyElastikTasarımİvmeSpektrum_this {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(311938), resourceCulture);
            }
        }
        
        internal static string Duzensizlikler_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312014), resourceCulture);
            }
        }
        
        internal static string Duzensizlikler_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312064), resourceCulture);
            }
        }
        
        internal static string DynamicReport_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312114), resourceCulture);
            }
        }
        
        internal static string DynamicReport_groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312164), resourceCulture);
            }
        }
        
        internal static string DynamicReport_groupBox3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312214), resourceCulture);
            }
        }
        
        internal static string DynamicReport_groupBox4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312264), resourceCulture);
            }
        }
        
        internal static string DynamicReport_groupBox5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312314), resourceCulture);
            }
        }
        
        internal static string DynamicReport_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312364), resourceCulture);
            }
        }
        
        internal static string groupBox10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(10488), resourceCulture);
            }
        }
        
        internal static string groupBox11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(10210), resourceCulture);
            }
        }
        
        internal static string groupBox12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(10412), resourceCulture);
            }
        }
        
        internal static string groupBox13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(9090), resourceCulture);
            }
        }
        
        internal static string groupBox14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(9900), resourceCulture);
            }
        }
        
        internal static string groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(140054), resourceCulture);
            }
        }
        
        internal static string groupBox3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(2784), resourceCulture);
            }
        }
        
        internal static string groupBox5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(3352), resourceCulture);
            }
        }
        
        internal static string groupBox6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(4018), resourceCulture);
            }
        }
        
        internal static string groupBox8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(7776), resourceCulture);
            }
        }
        
        internal static string groupBox9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(12126), resourceCulture);
            }
        }
        
        internal static string Guse_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312412), resourceCulture);
            }
        }
        
        internal static string Guse_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312438), resourceCulture);
            }
        }
        
        internal static string Guse_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312472), resourceCulture);
            }
        }
        
        internal static string Guse_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312506), resourceCulture);
            }
        }
        
        internal static string InternalForcesForm_Column3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312536), resourceCulture);
            }
        }
        
        internal static string InternalForcesForm_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312614), resourceCulture);
            }
        }
        
        internal static string InternalForcesForm_this {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312668), resourceCulture);
            }
        }
        
        internal static string KesitAsik_button1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312718), resourceCulture);
            }
        }
        
        internal static string KesitAsik_button2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312756), resourceCulture);
            }
        }
        
        internal static string KesitAsik_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312794), resourceCulture);
            }
        }
        
        internal static string KesitAsik_Label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312830), resourceCulture);
            }
        }
        
        internal static string KesitAsik_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312866), resourceCulture);
            }
        }
        
        internal static string KesitAsik_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312906), resourceCulture);
            }
        }
        
        internal static string KesitAsik_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312946), resourceCulture);
            }
        }
        
        internal static string KesitBD_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(312986), resourceCulture);
            }
        }
        
        internal static string KesitBD_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313018), resourceCulture);
            }
        }
        
        internal static string KesitBD_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313050), resourceCulture);
            }
        }
        
        internal static string KesitBD_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313090), resourceCulture);
            }
        }
        
        internal static string KesitBD_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313130), resourceCulture);
            }
        }
        
        internal static string KesitBD_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313166), resourceCulture);
            }
        }
        
        internal static string KesitDD_button1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313202), resourceCulture);
            }
        }
        
        internal static string KesitDD_button2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313236), resourceCulture);
            }
        }
        
        internal static string KesitDD_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313270), resourceCulture);
            }
        }
        
        internal static string KesitDD_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(313302), resourceCulture);
            }
        }
    }
}
