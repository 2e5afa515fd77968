namespace App.Localization {
    internal partial class ReportTexts {
        
        internal static string ALLREPORT_GETCOLUMNLOAD63 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271724), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD64 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271778), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271832), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD66 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271886), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271940), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(271994), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272048), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272102), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD70 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272154), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD71 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272208), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD72 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272262), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD73 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272316), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD74 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272370), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD75 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272424), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272478), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD77 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272532), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD78 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272586), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD79 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272640), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272694), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD80 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272746), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD81 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272800), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD82 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272854), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD83 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272908), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD84 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(272962), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD85 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273016), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD86 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273070), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD87 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273124), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD88 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273178), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD89 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273232), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273286), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD90 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273338), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD91 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273392), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD92 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273446), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD93 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273500), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD94 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273554), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD95 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273608), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD96 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273662), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD97 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273716), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD98 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273770), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_GETCOLUMNLOAD99 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273824), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273878), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273928), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(273978), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274028), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274078), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_LOADANALYSIS6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274128), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274178), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274232), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274286), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274340), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274394), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274448), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274502), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274556), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_NETBETONORTUSU9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274610), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MAB1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274664), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MAB1_COMPLETERIGID {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274728), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MAB3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274820), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MAB3_COMPLETERIGID {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274884), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MAB4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(274976), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MFB1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275040), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEME_MFB1_EUROCODE {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275104), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_STATIKMODELLEMEUSED {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275186), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275248), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275282), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text100 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275318), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text101 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275356), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text102 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275394), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text103 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275432), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text104 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275470), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text105 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275508), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text106 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275546), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text107 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275584), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text108 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275622), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text109 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275660), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275698), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text110 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275734), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text111 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275772), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text112 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275810), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text113 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275848), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text114 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275886), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text115 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275924), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text116 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(275962), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text117 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276000), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text118 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276038), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text119 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276076), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276114), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text120 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276150), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text121 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276188), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text122 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276226), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text123 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276264), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text124 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276302), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text125 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276340), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text126 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276378), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text127 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276416), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text128 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276454), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text129 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276492), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276530), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text130 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276566), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text131 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276604), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text132 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276642), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text133 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276680), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text134 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276718), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text135 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276756), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text136 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276794), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text137 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276832), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text138 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276870), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text139 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276908), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276946), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text140 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(276982), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text141 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277020), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text142 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277058), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text143 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277096), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text144 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277134), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text145 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277172), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text146 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277210), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text147 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277248), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text148 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277286), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text149 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277324), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277362), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text150 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277398), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text151 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277436), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text152 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetText(277474), resourceCulture);
            }
        }
    }
}
