/*
 * Holds one project's analysis state as public fields with no behavior: seismic, load and material
 * settings, steel material objects per element family, lists of meshed members and foundation
 * elements, a finite element Model with its nodes, and untyped Hashtable lookups. The Serializable
 * attribute lets the whole object graph be saved and restored as a unit, so every type reachable
 * from these fields must itself be serializable.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BriefFiniteElementNet;
using ProjectAnalysis.materials;

namespace ProjectAnalysis.main
{
    /// <summary>
    /// Serialization driven by this attribute stores fields by name, so renaming a field changes
    /// which values earlier saved data maps to.
    /// </summary>
    [Serializable]
    public class MyDataTTPKONSOL
    {
        /// <summary>
        /// Hashtable keys and values are typed as object, so readers must cast, and every value put
        /// into this or the other Hashtable fields is serialized along with this object.
        /// </summary>
        public Hashtable hashJointRestraints;
        /// <summary>
        /// Yes/no settings like this one, isBodrumluBina and isesnekderz are strings, so they are
        /// compared as text rather than tested as bool like useRoofDiyafram.
        /// </summary>
        public string isSocketedFoundation;

        public double RUst;
        public double ZBodrumKatlarinToplamYuksekligi;
        public string isBodrumluBina;
        public double diaMakasEtriyeSoCap;
        public double diaMakasEtriyeSkCap;
        public string arakatTasiyiciKirisMakasYonu;

        public double diaFoundationAlt;
        public double diaFoundationUst;
        public double diaKolonEtriyeCap;

        /// <summary>
        /// Steel material per element family, paired as Boyuna and Etriye classes;
        /// CElemanSteelClasses declares static fields with the same names and types, and static
        /// fields are not serialized, so only these instance fields carry the materials in saved
        /// data.
        /// </summary>
        public CSteelMaterial colonBoyunaClass;
        public CSteelMaterial colonEtriyeClass;
        public CSteelMaterial temelClass;

        public CSteelMaterial askBoyunaClass;
        public CSteelMaterial askEtriyeClass;

        public CSteelMaterial ttpBoyunaClass;
        public CSteelMaterial ttpEtriyeClass;

        public CSteelMaterial kirisBoyunaClass;
        public CSteelMaterial kirisEtriyeClass;

        public CSteelMaterial olukBoyunaClass;
        public CSteelMaterial olukEtriyeClass;

        public CSteelMaterial mksBoyunaClass;
        public CSteelMaterial mksEtriyeClass;

        /// <summary>
        /// Has a static counterpart of the same name in CElemanSteelClasses.
        /// </summary>
        public double plakaKalinligi;

        public double trifonSayısıByMetre;

        public double trifonvidacap;
        public double fy;
        public string isesnekderz;

        public string soketTipi;
        public double kMaxMafsallı;
        public string hedefPerformansDuzeyi;
        public double BilgiDuzeyKatsayısı;
        public bool useRoofDiyafram;
        public double mahyaAsikMesafe;
        public double celikcatıBirimKgm2;
        public double boylamX;
        public double enlemY;
        public double Ss_DD2;
        public double S1_DD2;
        public double Ss_DD3;
        public double S1_DD3;
        public double deltaT;
        public int BKS;
        public string DD;
        public double catiKaplamaThickness;

        /// <summary>
        /// No field in this class has an initializer, so each list is null until assigned and code
        /// iterating it must allow for null.
        /// </summary>
        public List<ProjectAnalysis.elements.Element_SteelTruss> listSteelTrussMakas;
        public List<ProjectAnalysis.mesh.CMeshedMakas> listMakas;
        public List<ProjectAnalysis.mesh.CMeshedIKiris> listIKiris;
        public List<ProjectAnalysis.mesh.CMeshedDikdortgenKiris> listDikdortgentKiris;
        public List<ProjectAnalysis.mesh.CMeshedKopruKiris> listKopruKiris;

        public List<ProjectAnalysis.elements.Element_MatFoundation> listMatTemel;
        public List<ProjectAnalysis.elements.Element_SeritTemelX> listSeritTemelX;
        public List<ProjectAnalysis.elements.Element_SeritTemelY> listSeritTemelY;

        public List<ProjectAnalysis.elements.Element_KirisSeritTemelY> listKirisSeritTemelY;
        public List<ProjectAnalysis.elements.Element_KirisSeritTemelX> listKirisSeritTemelX;

        public List<ProjectAnalysis.elements.Element_PerdeTemelX> listPerdeTemelX;
        public List<ProjectAnalysis.elements.Element_PerdeTemelY> listPerdeTemelY;

        public List<FAB2015.CTemelKesit> listTekilTemel;

        public List<ProjectAnalysis.elements.Element_DuvarPerdeAltıTemelX> listDuvarPerdeAltıX;
        public List<ProjectAnalysis.elements.Element_DuvarPerdeAltıTemelY> listDuvarPerdeAltıY;

        public List<ProjectAnalysis.elements.Element_Fener> listFener;

        public double rijitlikKirisiWidth;
        public double rijitlikKirisiHeight;

        public double zemintabliye;
        public double n;
        /// <summary>
        /// Node comes from BriefFiniteElementNet, the same library as the model field.
        /// </summary>
        public List<Node> listNode;
        /// <summary>
        /// listDX, listDY and listDZ hold text, not numbers.
        /// </summary>
        public List<string> listDX;
        public Hashtable hashKolonb;
        public Hashtable hashElementsSec;
        public Hashtable hashElementParabolicProfiles;
        public Hashtable hashSoketResults;
        public Hashtable hashKolonKirisPerformans;
        public Hashtable hashCustomLoads;
        public Hashtable hashDrawingElementNameList;

        public List<string> listDY;
        public List<string> listDZ;

        public List<FAB2015.Cls_Floor> listFloor;
        public List<FAB2015.CTriangleFloor> listTriangleFloor;
        public List<FAB2015.CTriangleFloor> listTriangleCati;
        public List<FAB2015.elements.Element_PerdeXCollection> listPerdeX;
        public List<FAB2015.elements.Element_PerdeYCollection> listPerdeY;
        public List<FAB2015.elements.Element_PanelX> listPanelX;
        public List<FAB2015.elements.Element_PanelY> listPanelY;
        public List<FAB2015.Element_BagKirişi> listBkX;
        public List<FAB2015.Element_BagKirişi> listBkY;
        public string rigid;
        public FAB2015.ProjectSpecsClass projeSpecs;
        /// <summary>
        /// The Model is serialized with everything it references, so saving this object also saves
        /// the whole model graph.
        /// </summary>
        public Model model;

        /// <summary>
        /// Class values for each member family are stored as doubles, in places paired as ÖG and BT
        /// variants.
        /// </summary>
        public double CKirişSınıfı;
        public double COGKirişSınıfı;
        public double CKolonSınıfı;

        public double CÖGAşıkSınıfı;
        public double CBTAşıkSınıfı;

        public double CÖGMakasSınıfı;
        public double CBTMakasSınıfı;

        public double CÖGTTPlakSınıfı;
        public double CBTTTPlakSınıfı;

        public double COlukSınıfı;
        public double COGOlukSınıfı;

        public double CTemelSınıfı;
        public double CToppingSınıfı;

        public double SpectrumPeriodTA;
        public double SpectrumPeriodTB;
        public string depremBolgesi;
        public double PeakGroundAcceleration;
        public string zeminSınıfı;
        public string zGrubu;
        public double zem;
        public double yatakKatsayısı;
        public double karYükü;
        public double catıKaplamaYükü;
        public double catıTesisatYükü;
        public double catıEgim;
        public double aşıkAralıgı;
        public List<FAB2015.Cls_ProjeVinc> listVincler;
        public double BuildingImportanceFactor;
        public double kaplama;
        public double topping;
        public double temelboyut;
        public double bağkirişiboyut;
        public double temelderinligi;
        public double duvarBirimKütle;
        public double duvarEni;

        public double fpk;


        /// <summary>
        /// radye is a string setting, while its dimensions radyeH and radyeAmpatman are doubles.
        /// </summary>
        public string radye;
        public double radyeH;
        public double radyeAmpatman;
        /// <summary>
        /// These flags are false until assigned.
        /// </summary>
        public bool use09GTemel;
        public bool useNegativeTemelCheck;
        public bool otomatikKayıtYapsın;
        /// <summary>
        /// Hinge info lists for the nonlinear performance code, null until assigned like every list
        /// here.
        /// </summary>
        public List<ProjectAnalysis.performance.nonlineerperformans.CSpringHingeInfo> springHingeList;
        public List<ProjectAnalysis.performance.nonlineerperformans.CManderHingeInfo> manderHingeList;
    }
}
