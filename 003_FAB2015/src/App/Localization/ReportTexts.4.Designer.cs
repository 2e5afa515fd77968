namespace App.Localization {
    internal partial class ReportTexts {

        internal static string SelectSectionTTKIRIS_this {
            get {
                return ResourceManager.GetString("SelectSectionTTKIRIS.this", resourceCulture);
            }
        }

        internal static string SelectSectionTTPlak_button1 {
            get {
                return ResourceManager.GetString("SelectSectionTTPlak.button1", resourceCulture);
            }
        }

        internal static string SelectSectionTTPlak_label2 {
            get {
                return ResourceManager.GetString("SelectSectionTTPlak.label2", resourceCulture);
            }
        }

        internal static string SelectSectionTTPlak_this {
            get {
                return ResourceManager.GetString("SelectSectionTTPlak.this", resourceCulture);
            }
        }

        internal static string SelectTemelSection_button1 {
            get {
                return ResourceManager.GetString("SelectTemelSection.button1", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label1 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label1", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label2 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label2", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label3 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label3", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label4 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label4", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label5 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label5", resourceCulture);
            }
        }

        internal static string SelectTemelSection_label7 {
            get {
                return ResourceManager.GetString("SelectTemelSection.label7", resourceCulture);
            }
        }

        internal static string SelectTemelSection_this {
            get {
                return ResourceManager.GetString("SelectTemelSection.this", resourceCulture);
            }
        }

        internal static string Socket_Text1 {
            get {
                return ResourceManager.GetString("Socket.Text1", resourceCulture);
            }
        }

        internal static string Socket_Text2 {
            get {
                return ResourceManager.GetString("Socket.Text2", resourceCulture);
            }
        }

        internal static string Socket_Text3 {
            get {
                return ResourceManager.GetString("Socket.Text3", resourceCulture);
            }
        }

        internal static string Socket_Text4 {
            get {
                return ResourceManager.GetString("Socket.Text4", resourceCulture);
            }
        }

        internal static string Socket_Text5 {
            get {
                return ResourceManager.GetString("Socket.Text5", resourceCulture);
            }
        }

        internal static string Socket_Text6 {
            get {
                return ResourceManager.GetString("Socket.Text6", resourceCulture);
            }
        }

        internal static string Socket_Text7 {
            get {
                return ResourceManager.GetString("Socket.Text7", resourceCulture);
            }
        }

        internal static string Socket_Text8 {
            get {
                return ResourceManager.GetString("Socket.Text8", resourceCulture);
            }
        }

        internal static string Sundurma_Text1 {
            get {
                return ResourceManager.GetString("Sundurma.Text1", resourceCulture);
            }
        }

        internal static string tabPage10 {
            get {
                return ResourceManager.GetString("tabPage10", resourceCulture);
            }
        }

        internal static string tabPage11 {
            get {
                return ResourceManager.GetString("tabPage11", resourceCulture);
            }
        }

        internal static string tabPage12 {
            get {
                return ResourceManager.GetString("tabPage12", resourceCulture);
            }
        }

        internal static string tabPage14 {
            get {
                return ResourceManager.GetString("tabPage14", resourceCulture);
            }
        }

        internal static string tabPage15 {
            get {
                return ResourceManager.GetString("tabPage15", resourceCulture);
            }
        }

        internal static string tabPage17 {
            get {
                return ResourceManager.GetString("tabPage17", resourceCulture);
            }
        }

        internal static string tabPage19 {
            get {
                return ResourceManager.GetString("tabPage19", resourceCulture);
            }
        }

        internal static string tabPage2 {
            get {
                return ResourceManager.GetString("tabPage2", resourceCulture);
            }
        }

        internal static string tabPage3 {
            get {
                return ResourceManager.GetString("tabPage3", resourceCulture);
            }
        }

        internal static string tabPage4 {
            get {
                return ResourceManager.GetString("tabPage4", resourceCulture);
            }
        }

        internal static string tabPage7 {
            get {
                return ResourceManager.GetString("tabPage7", resourceCulture);
            }
        }

        internal static string tabPage8 {
            get {
                return ResourceManager.GetString("tabPage8", resourceCulture);
            }
        }

        internal static string tabPage9 {
            get {
                return ResourceManager.GetString("tabPage9", resourceCulture);
            }
        }
        
        internal static string tabPageAdv1 {
            get {
                return ResourceManager.GetString("tabPageAdv1", resourceCulture);
            }
        }
        
        internal static string tabPageAdv2 {
            get {
                return ResourceManager.GetString("tabPageAdv2", resourceCulture);
            }
        }
        
        internal static string tabPageAdv3 {
            get {
                return ResourceManager.GetString("tabPageAdv3", resourceCulture);
            }
        }
        
        internal static string tabPageAdv4 {
            get {
                return ResourceManager.GetString("tabPageAdv4", resourceCulture);
            }
        }
        
        internal static string tabPageAdv5 {
            get {
                return ResourceManager.GetString("tabPageAdv5", resourceCulture);
            }
        }

        internal static string Tarih {
            get {
                return ResourceManager.GetString("Tarih", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text1 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text1", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text2 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text2", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text3 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text3", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text4 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text4", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text5 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text5", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text6 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text6", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text7 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text7", resourceCulture);
            }
        }

        internal static string TekilTemel2_Text8 {
            get {
                return ResourceManager.GetString("TekilTemel2.Text8", resourceCulture);
            }
        }

        internal static string TekilWinkler_groupBox1 {
            get {
                return ResourceManager.GetString("TekilWinkler.groupBox1", resourceCulture);
            }
        }
        
        internal static string TekilWinkler_groupBox2 {
            get {
                return ResourceManager.GetString("TekilWinkler.groupBox2", resourceCulture);
            }
        }

        internal static string TekilWinkler_label1 {
            get {
                return ResourceManager.GetString("TekilWinkler.label1", resourceCulture);
            }
        }

        internal static string TekilWinkler_linkLabel1 {
            get {
                return ResourceManager.GetString("TekilWinkler.linkLabel1", resourceCulture);
            }
        }
        
        internal static string TekilWinkler_tabPage1 {
            get {
                return ResourceManager.GetString("TekilWinkler.tabPage1", resourceCulture);
            }
        }
        
        internal static string TekilWinkler_tabPage2 {
            get {
                return ResourceManager.GetString("TekilWinkler.tabPage2", resourceCulture);
            }
        }
        
        internal static string TekilWinkler_this {
            get {
                return ResourceManager.GetString("TekilWinkler.this", resourceCulture);
            }
        }

        internal static string Teklif_Column1_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column1.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column2_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column2.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column22_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column22.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column3_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column3.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column4_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column4.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column5_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column5.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_Column6_HeaderText {
            get {
                return ResourceManager.GetString("Teklif.Column6.HeaderText", resourceCulture);
            }
        }

        internal static string Teklif_label1 {
            get {
                return ResourceManager.GetString("Teklif.label1", resourceCulture);
            }
        }

        internal static string Teklif_label2 {
            get {
                return ResourceManager.GetString("Teklif.label2", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel1 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel1", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel2 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel2", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel3 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel3", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel4 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel4", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel5 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel5", resourceCulture);
            }
        }

        internal static string Teklif_linkLabel6 {
            get {
                return ResourceManager.GetString("Teklif.linkLabel6", resourceCulture);
            }
        }

        internal static string Teklif_Mainform {
            get {
                return ResourceManager.GetString("Teklif.Mainform", resourceCulture);
            }
        }

        internal static string Teklif_tabPage1 {
            get {
                return ResourceManager.GetString("Teklif.tabPage1", resourceCulture);
            }
        }

        internal static string Teklif_tabPage2 {
            get {
                return ResourceManager.GetString("Teklif.tabPage2", resourceCulture);
            }
        }

        internal static string Teklif_tabPage3 {
            get {
                return ResourceManager.GetString("Teklif.tabPage3", resourceCulture);
            }
        }

        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }

        internal static string toolStripButton10 {
            get {
                return ResourceManager.GetString("toolStripButton10", resourceCulture);
            }
        }

        internal static string toolStripButton100 {
            get {
                return ResourceManager.GetString("toolStripButton100", resourceCulture);
            }
        }

        internal static string toolStripButton101 {
            get {
                return ResourceManager.GetString("toolStripButton101", resourceCulture);
            }
        }

        internal static string toolStripButton102 {
            get {
                return ResourceManager.GetString("toolStripButton102", resourceCulture);
            }
        }

        internal static string toolStripButton103 {
            get {
                return ResourceManager.GetString("toolStripButton103", resourceCulture);
            }
        }

        internal static string toolStripButton105 {
            get {
                return ResourceManager.GetString("toolStripButton105", resourceCulture);
            }
        }

        internal static string toolStripButton106 {
            get {
                return ResourceManager.GetString("toolStripButton106", resourceCulture);
            }
        }

        internal static string toolStripButton11 {
            get {
                return ResourceManager.GetString("toolStripButton11", resourceCulture);
            }
        }

        internal static string toolStripButton114 {
            get {
                return ResourceManager.GetString("toolStripButton114", resourceCulture);
            }
        }

        internal static string toolStripButton116 {
            get {
                return ResourceManager.GetString("toolStripButton116", resourceCulture);
            }
        }

        internal static string toolStripButton117 {
            get {
                return ResourceManager.GetString("toolStripButton117", resourceCulture);
            }
        }

        internal static string toolStripButton118 {
            get {
                return ResourceManager.GetString("toolStripButton118", resourceCulture);
            }
        }

        internal static string toolStripButton119 {
            get {
                return ResourceManager.GetString("toolStripButton119", resourceCulture);
            }
        }

        internal static string toolStripButton13 {
            get {
                return ResourceManager.GetString("toolStripButton13", resourceCulture);
            }
        }

        internal static string toolStripButton135 {
            get {
                return ResourceManager.GetString("toolStripButton135", resourceCulture);
            }
        }

        internal static string toolStripButton136 {
            get {
                return ResourceManager.GetString("toolStripButton136", resourceCulture);
            }
        }

        internal static string toolStripButton137 {
            get {
                return ResourceManager.GetString("toolStripButton137", resourceCulture);
            }
        }

        internal static string toolStripButton14 {
            get {
                return ResourceManager.GetString("toolStripButton14", resourceCulture);
            }
        }

        internal static string toolStripButton17 {
            get {
                return ResourceManager.GetString("toolStripButton17", resourceCulture);
            }
        }

        internal static string toolStripButton18 {
            get {
                return ResourceManager.GetString("toolStripButton18", resourceCulture);
            }
        }

        internal static string toolStripButton19 {
            get {
                return ResourceManager.GetString("toolStripButton19", resourceCulture);
            }
        }

        internal static string toolStripButton2 {
            get {
                return ResourceManager.GetString("toolStripButton2", resourceCulture);
            }
        }
        
        internal static string toolStripButton20 {
            get {
                return ResourceManager.GetString("toolStripButton20", resourceCulture);
            }
        }

        internal static string toolStripButton21 {
            get {
                return ResourceManager.GetString("toolStripButton21", resourceCulture);
            }
        }

        internal static string toolStripButton23 {
            get {
                return ResourceManager.GetString("toolStripButton23", resourceCulture);
            }
        }

        internal static string toolStripButton24 {
            get {
                return ResourceManager.GetString("toolStripButton24", resourceCulture);
            }
        }

        internal static string toolStripButton25 {
            get {
                return ResourceManager.GetString("toolStripButton25", resourceCulture);
            }
        }

        internal static string toolStripButton26 {
            get {
                return ResourceManager.GetString("toolStripButton26", resourceCulture);
            }
        }

        internal static string toolStripButton27 {
            get {
                return ResourceManager.GetString("toolStripButton27", resourceCulture);
            }
        }

        internal static string toolStripButton28 {
            get {
                return ResourceManager.GetString("toolStripButton28", resourceCulture);
            }
        }

        internal static string toolStripButton29 {
            get {
                return ResourceManager.GetString("toolStripButton29", resourceCulture);
            }
        }

        internal static string toolStripButton3 {
            get {
                return ResourceManager.GetString("toolStripButton3", resourceCulture);
            }
        }

        internal static string toolStripButton30 {
            get {
                return ResourceManager.GetString("toolStripButton30", resourceCulture);
            }
        }

        internal static string toolStripButton31 {
            get {
                return ResourceManager.GetString("toolStripButton31", resourceCulture);
            }
        }

        internal static string toolStripButton32 {
            get {
                return ResourceManager.GetString("toolStripButton32", resourceCulture);
            }
        }
        
        internal static string toolStripButton33 {
            get {
                return ResourceManager.GetString("toolStripButton33", resourceCulture);
            }
        }

        internal static string toolStripButton34 {
            get {
                return ResourceManager.GetString("toolStripButton34", resourceCulture);
            }
        }

        internal static string toolStripButton35 {
            get {
                return ResourceManager.GetString("toolStripButton35", resourceCulture);
            }
        }

        internal static string toolStripButton36 {
            get {
                return ResourceManager.GetString("toolStripButton36", resourceCulture);
            }
        }

        internal static string toolStripButton37 {
            get {
                return ResourceManager.GetString("toolStripButton37", resourceCulture);
            }
        }

        internal static string toolStripButton38 {
            get {
                return ResourceManager.GetString("toolStripButton38", resourceCulture);
            }
        }

        internal static string toolStripButton40 {
            get {
                return ResourceManager.GetString("toolStripButton40", resourceCulture);
            }
        }

        internal static string toolStripButton41 {
            get {
                return ResourceManager.GetString("toolStripButton41", resourceCulture);
            }
        }

        internal static string toolStripButton44 {
            get {
                return ResourceManager.GetString("toolStripButton44", resourceCulture);
            }
        }

        internal static string toolStripButton45 {
            get {
                return ResourceManager.GetString("toolStripButton45", resourceCulture);
            }
        }

        internal static string toolStripButton46 {
            get {
                return ResourceManager.GetString("toolStripButton46", resourceCulture);
            }
        }

        internal static string toolStripButton47 {
            get {
                return ResourceManager.GetString("toolStripButton47", resourceCulture);
            }
        }

        internal static string toolStripButton48 {
            get {
                return ResourceManager.GetString("toolStripButton48", resourceCulture);
            }
        }

        internal static string toolStripButton49 {
            get {
                return ResourceManager.GetString("toolStripButton49", resourceCulture);
            }
        }

        internal static string toolStripButton50 {
            get {
                return ResourceManager.GetString("toolStripButton50", resourceCulture);
            }
        }

        internal static string toolStripButton51 {
            get {
                return ResourceManager.GetString("toolStripButton51", resourceCulture);
            }
        }

        internal static string toolStripButton52 {
            get {
                return ResourceManager.GetString("toolStripButton52", resourceCulture);
            }
        }

        internal static string toolStripButton53 {
            get {
                return ResourceManager.GetString("toolStripButton53", resourceCulture);
            }
        }

        internal static string toolStripButton54 {
            get {
                return ResourceManager.GetString("toolStripButton54", resourceCulture);
            }
        }

        internal static string toolStripButton55 {
            get {
                return ResourceManager.GetString("toolStripButton55", resourceCulture);
            }
        }

        internal static string toolStripButton56 {
            get {
                return ResourceManager.GetString("toolStripButton56", resourceCulture);
            }
        }

        internal static string toolStripButton57 {
            get {
                return ResourceManager.GetString("toolStripButton57", resourceCulture);
            }
        }

        internal static string toolStripButton58 {
            get {
                return ResourceManager.GetString("toolStripButton58", resourceCulture);
            }
        }
    }
}
