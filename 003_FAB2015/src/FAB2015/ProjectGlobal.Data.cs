using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using ProjectAnalysis.info;
using ProjectAnalysis.performance;
using ProjectAnalysis.seismic;

namespace FAB2015
{
    /// <summary>The project-file state of ProjectGlobal: design code, site and soil values, connection flags, and clearing the project's lists.</summary>
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// The values currentDesignCode takes: 0 TBDY-2018 with TS 500 (the concrete code radio),
        /// 1 AzDTN, 2 Eurocode (EN 1998-1), as CountryDesignCodes orders them.
        /// </summary>
        public static class DesignCodes
        {
            public const int TBDY2018 = (int)CountryDesignCodes.TBDY2018;
            public const int EUROCODE = (int)CountryDesignCodes.EUROCODE;
            /// <summary>TS 500 concrete design with the Turkish earthquake code: the TBDY-2018 code value.</summary>
            public const int TS500_deprem500 = TBDY2018;
            /// <summary>The older Turkish earthquake code (before TBDY-2018), which no choice of this window sets.</summary>
            public const int TURKISH_SEISMIC_CODES = 3;
        }

        /// <summary>The project's design code (a DesignCodes value).</summary>
        public static int currentDesignCode = DesignCodes.TBDY2018;
        /// <summary>Seismic parameters used under the Eurocode.</summary>
        public static CEuroDesignCode EuroDesignCode = new CEuroDesignCode();
        /// <summary>Seismic parameters used under AzDTN.</summary>
        public static CAzeriDesignCode AzeriDesignCode = new CAzeriDesignCode();
        /// <summary>Which precast connection annex the rigid connections follow: "03" (MAB3) or "04" (MAB4).</summary>
        public static string MAB3ORMAB4 = "04";
        /// <summary>Short-period and 1 s map spectral accelerations of the DD-1 earthquake (g, TBDY-2018 2.2).</summary>
        public static double Ss_DD1, S1_DD1;
        /// <summary>City of the site, as the reports print it.</summary>
        public static string sehirAdi = "";

        //------------------------------Soil under the footings-----------------------------
        /// <summary>Internal friction angle of the soil (°).</summary>
        public static double fiA = 25;
        /// <summary>Unit weight of the soil (kN/m³).</summary>
        public static double zeminUnitWeight = 18;
        /// <summary>Undrained shear strength of the soil (kPa).</summary>
        public static double cu = 150;
        /// <summary>Adhesion between footing and soil (kPa).</summary>
        public static double cA = 10;
        /// <summary>The soil's kind, cohesive or cohesionless, as the settings window names it.</summary>
        public static string cohesion = "Kohezyonsuz";

        //------------------------------Connections and loads-----------------------------
        /// <summary>TBDY-2018 MAB2 connection types: rigid joints at the intermediate storeys only, or everywhere with a limited-rigid roof.</summary>
        public static bool isArakatRigidConnectionMAB2, isCompleteRigidConnectionMAB2;
        /// <summary>Whether the temperature load cases enter the load combinations.</summary>
        public static bool useTemperatureCombinations;

        //------------------------------Nonlinear time history records-----------------------------
        /// <summary>Ground motion record files for the east-west, vertical and north-south directions.</summary>
        public static string eqivmefilenameDoguBati, eqivmefilenameDusey, eqivmefilenameKuzeyGuney;

        //------------------------------Label markers and texts-----------------------------
        /// <summary>The "yes" value the basement window's answers are compared with.</summary>
        public const string EVETSTRING = "EVET";
        /// <summary>The marker in the label of a concrete column ("kolon" and its number).</summary>
        public static string BetonarmeKolon = "kolon";
        /// <summary>The marker in the label of a slab shell that carries point loads.</summary>
        public static string BetonarmeDosemeNoktaselYukleme = "NoktaselYukleme";

        /// <summary>Whether the view shows only the analysis mesh.</summary>
        public static bool showMeshOnly;

        /// <summary>The licence's answers to the program's feature checks.</summary>
        public static CLisansInfo lisansInfo = new CLisansInfo();

        /// <summary>
        /// Empties every list and table of the project: the grid, nodes and model, the member and
        /// foundation records, the section and result tables and the analysis results, so that a
        /// project file or a new project starts from nothing.
        /// </summary>
        public static void clearAllLists()
        {
            IList[] lists = {
                listDX, listDXMakas, listDY, listDZ, listGridPointXYZ, listNode, listRigidElement,
                listFloor, listTriangleFloor, listTriangleCati, listVincler,
                listTekilTemel, listPerdeTemelX, listPerdeTemelY, listSeritTemelX, listSeritTemelY,
                listKirisSeritTemelX, listKirisSeritTemelY, listMatTemel, listBirlesikTemelX, listBirlesikTemelY,
                listDuvarPerdeAltıX, listDuvarPerdeAltıY, listPerdeX, listPerdeY, listPanelX, listPanelY, listBkX, listBkY,
                listFener, listPurlin, listSteelTrussMakas, listSteelTrussMakasTersV, listMakas, listIKiris,
                listDikdortgentKiris, listKopruKiris,
                deltaimaxEX1, deltaiminEX1, deltaiortEX1, deltanbiEX1, deltaimaxEX2, deltaiminEX2, deltaiortEX2, deltanbiEX2,
                deltaimaxWX, deltaiminWX, deltaiortWX, deltanbiWX, deltaimaxEY1, deltaiminEY1, deltaiortEY1, deltanbiEY1,
                deltaimaxEY2, deltaiminEY2, deltaiortEY2, deltanbiEY2, deltaimaxWY, deltaiminWY, deltaiortWY, deltanbiWY,
                wi, mi, actualFloors, realFloors, analysisFloors, listEx, listEy, listEz, listRx, listRy, listRz,
                listNumbers, nodeDisplacementsXY, nodeDisplacementsY, analizNotları, listOfColonsLoadAnalysis, listElementsToChange
            };
            foreach (IList list in lists)
                if (list != null) list.Clear();

            Hashtable[] tables = {
                hashElementSections, hashDrawingElementNameList, hashSoketResults, hashKolonResults, hashTekilTemelResults,
                hashCustomLoads, hashCustomSurfaceLoads, hashJointRestraints, hashKolonb, hashElementRecords,
                hashElementParabolicProfiles, hashtableX, hashtableY, hashtableNodeZ, hashUserMakas, hashAşıklarMakas,
                hashAşıklarSundurma, hashAşıklar2Sundurma, hashAşıklar2, hashMakasAsık, hashSundurmaAsık, hashYanX, hashYanY,
                hashRijitBeamsMoment, hashLoadCombos, hashLoadCombosG2, elmSection, hashNdSecondOrder, hashRigidElements,
                hashKolonLumpedMass, hashNodeG, CPerformanceGlobal.hashKolonKirisPerformans, CPerformanceGlobal.hashSurtunmeliSarkacIsolator
            };
            foreach (Hashtable table in tables)
                if (table != null) table.Clear();

            projeMetraj = new Cls_Metraj();
            model = new Model();
        }
    }
}
