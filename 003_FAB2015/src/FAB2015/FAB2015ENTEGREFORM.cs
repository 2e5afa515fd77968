/*
 * Rebuilds the program's whole state from a saved project file. deserializeData reads one MyData
 * object from the file and copies its settings into static holders: ProjectGlobal,
 * CPerformanceGlobal, CElemanSteelClasses, CRebarDiaList and CCatiDiyafram. A zero or null value
 * is replaced by a fixed default. It then writes the saved spacings into the three grids with
 * fillSpacingGrids and turns those grids into grid points with applySpacingGrids. After that it
 * re-adds the saved frame elements, walls, slabs, trusses and beams to a fresh model, and sets
 * each naming counter to one above the highest number found in the saved labels. The grids must be
 * filled before applySpacingGrids reads them, and the connection flags must be set before the
 * slabs are added, because those flags choose which slab methods run.
 */
using System;
using System.IO;
using BriefFiniteElementNet;
using System.Windows.Forms;
using ProjectAnalysis;
using ProjectAnalysis.opensees;
using ProjectAnalysis.sections;
using System.Linq;
using ProjectAnalysis.elements;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Media;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.Sections;
using HelixToolkit.Wpf;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Windows;
using ProjectAnalysis.mesh;
using ProjectAnalysis.info;
using ProjectAnalysis.materials;
using ProjectAnalysis.performance;
using ProjectAnalysis.performance.nonlineerperformans;
using ProjectAnalysis.seismic;
using ProjectAnalysis.main;
using ProjectAnalysis.catidiyafram;
using ProjectAnalysis.rebar;
using FAB2015.elements;
using System.Windows.Media.Media3D;

namespace FAB2015
{
    public partial class FAB2015ENTEGREFORM : RibbonForm
    {
        /// <summary>
        /// Loads the project stored at fileName into the global state and the 3D view. Nothing
        /// happens unless the licence check passes. Exceptions are not caught here. A missing file,
        /// a stream that does not deserialize to MyData, or a label that does not parse ends the
        /// load part way, with the earlier globals already overwritten.
        /// </summary>
        public void deserializeData(string fileName)
        {

            // When lisans_D06 returns false the method returns without reading the file and
            // without a message, so the current project stays as it is.
            if (ProjectGlobal.lisansInfo.lisans_D06())
            {
                // The lists are emptied before the file is opened. A later failure in opening or
                // deserializing therefore leaves the program with cleared lists, not with the
                // previous project.
                ProjectGlobal.clearAllLists();


                // The stream is opened for reading despite its name. The using block closes it on
                // every exit, including the early return after applySpacingGrids and any exception
                // thrown while the model is rebuilt.
                using (var writeStream = File.OpenRead(fileName))
                {
                    // The custom binder decides which runtime types the BinaryFormatter builds for
                    // the type names stored in the file. A file that names a type the binder
                    // cannot map fails at Deserialize.
                    var binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new FemNetSerializationBinderFAB() };

                    // The file's root object must be a ProjectAnalysis.main.MyData. Any other root
                    // type makes this cast throw InvalidCastException.
                    ProjectAnalysis.main.MyData data = (ProjectAnalysis.main.MyData)binFormatter.Deserialize(writeStream);

                    // A zero coefficient is treated as missing and replaced by 1. A file that
                    // stored 0 therefore loads as 1.
                    CPerformanceGlobal.BilgiDuzeyKatsayısı = data.BilgiDuzeyKatsayısı;
                    if (CPerformanceGlobal.BilgiDuzeyKatsayısı == 0)
                        CPerformanceGlobal.BilgiDuzeyKatsayısı = 1;
                    // A null target level falls back to the fixed text "Düşük Hasar Sınırı". An
                    // empty string is kept as it is.
                    CPerformanceGlobal.hedefPerformansDuzeyi = data.hedefPerformansDuzeyi;
                    if (CPerformanceGlobal.hedefPerformansDuzeyi == null)
                        CPerformanceGlobal.hedefPerformansDuzeyi = "Düşük Hasar Sınırı";

                    // The three lists are copied by reference from data. Each null list is then
                    // swapped for an empty one, so later code can iterate them without null
                    // checks.
                    CPerformanceGlobal.springHingeList = data.springHingeList;
                    CPerformanceGlobal.manderHingeList = data.manderHingeList;
                    CPerformanceGlobal.SurtunmeliSarkacIsolatorList = data.SurtunmeliSarkacIsolatorList;

                    if (CPerformanceGlobal.springHingeList == null)
                        CPerformanceGlobal.springHingeList = new List<CSpringHingeInfo>();
                    if (CPerformanceGlobal.manderHingeList == null)
                        CPerformanceGlobal.manderHingeList = new List<CManderHingeInfo>();
                    if (CPerformanceGlobal.SurtunmeliSarkacIsolatorList == null)
                        CPerformanceGlobal.SurtunmeliSarkacIsolatorList = new List<CSurtunmeliSarkacIsolator>();

                    // The spacing grids must hold the file's spacings before applySpacingGrids
                    // runs further down, because that method reads the grids, not data. A null
                    // listDX, listDY or listDZ throws inside fillSpacingGrids.
                    fillSpacingGrids(data.listDX, data.listDY, data.listDZ);

                    // Each of the steel classes below follows the same rule: the saved class is
                    // used when present; otherwise a new CSteelB420C is assigned. After this block
                    // none of these class fields is null.
                    if (data.colonBoyunaClass != null)
                        CElemanSteelClasses.colonBoyunaClass = data.colonBoyunaClass;
                    else
                        CElemanSteelClasses.colonBoyunaClass = new CSteelB420C();
                    if (data.colonEtriyeClass != null)
                        CElemanSteelClasses.colonEtriyeClass = data.colonEtriyeClass;
                    else
                        CElemanSteelClasses.colonEtriyeClass = new CSteelB420C();
                    if (data.temelClass != null)
                        CElemanSteelClasses.temelClass = data.temelClass;
                    else
                        CElemanSteelClasses.temelClass = new CSteelB420C();
                    if (data.askBoyunaClass != null)
                        CElemanSteelClasses.askBoyunaClass = data.askBoyunaClass;
                    else
                        CElemanSteelClasses.askBoyunaClass = new CSteelB420C();
                    if (data.askEtriyeClass != null)
                        CElemanSteelClasses.askEtriyeClass = data.askEtriyeClass;
                    else
                        CElemanSteelClasses.askEtriyeClass = new CSteelB420C();
                    if (data.ttpBoyunaClass != null)
                        CElemanSteelClasses.ttpBoyunaClass = data.ttpBoyunaClass;
                    else
                        CElemanSteelClasses.ttpBoyunaClass = new CSteelB420C();
                    if (data.ttpEtriyeClass != null)
                        CElemanSteelClasses.ttpEtriyeClass = data.ttpEtriyeClass;
                    else
                        CElemanSteelClasses.ttpEtriyeClass = new CSteelB420C();
                    if (data.kirisBoyunaClass != null)
                        CElemanSteelClasses.kirisBoyunaClass = data.kirisBoyunaClass;
                    else
                        CElemanSteelClasses.kirisBoyunaClass = new CSteelB420C();
                    if (data.kirisEtriyeClass != null)
                        CElemanSteelClasses.kirisEtriyeClass = data.kirisEtriyeClass;
                    else
                        CElemanSteelClasses.kirisEtriyeClass = new CSteelB420C();
                    if (data.olukBoyunaClass != null)
                        CElemanSteelClasses.olukBoyunaClass = data.olukBoyunaClass;
                    else
                        CElemanSteelClasses.olukBoyunaClass = new CSteelB420C();
                    if (data.olukEtriyeClass != null)
                        CElemanSteelClasses.olukEtriyeClass = data.olukEtriyeClass;
                    else
                        CElemanSteelClasses.olukEtriyeClass = new CSteelB420C();
                    if (data.mksBoyunaClass != null)
                        CElemanSteelClasses.mksBoyunaClass = data.mksBoyunaClass;
                    else
                        CElemanSteelClasses.mksBoyunaClass = new CSteelB420C();
                    if (data.mksEtriyeClass != null)
                        CElemanSteelClasses.mksEtriyeClass = data.mksEtriyeClass;
                    else
                        CElemanSteelClasses.mksEtriyeClass = new CSteelB420C();

                    // The thickness is copied first and then overwritten with 15 when the saved
                    // value is 0. Any nonzero value, including a negative one, is kept.
                    CElemanSteelClasses.plakaKalinligi = data.plakaKalinligi;
                    if (data.plakaKalinligi == 0)
                        CElemanSteelClasses.plakaKalinligi = 15;

                    //Rebars
                    if (data.diaMakasEtriyeSoCap != 0)
                        CRebarDiaList.diaMakasEtriyeSoCap = data.diaMakasEtriyeSoCap;
                    else
                        CRebarDiaList.diaMakasEtriyeSoCap = 8;
                    // The rebar diameters follow one pattern: a saved 0 is taken as missing and
                    // replaced by the fixed diameter in the else branch. For example, a stored
                    // diaMakasEtriyeSkCap of 0 loads as 8, and a stored 10 loads as 10.
                    if (data.diaMakasEtriyeSkCap != 0)
                        CRebarDiaList.diaMakasEtriyeSkCap = data.diaMakasEtriyeSkCap;
                    else
                        CRebarDiaList.diaMakasEtriyeSkCap = 8;
                    if (data.diaAskEtriyeSoCap != 0)
                        CRebarDiaList.diaAskEtriyeSoCap = data.diaAskEtriyeSoCap;
                    else
                        CRebarDiaList.diaAskEtriyeSoCap = 5;
                    if (data.diaAskEtriyeSkCap != 0)
                        CRebarDiaList.diaAskEtriyeSkCap = data.diaAskEtriyeSkCap;
                    else
                        CRebarDiaList.diaAskEtriyeSkCap = 5;
                    // The lower foundation diameter defaults to 14 when stored as 0. Its
                    // counterpart diaFoundationUst is set further down, after the design-code
                    // values.
                    if (data.diaFoundationAlt != 0)
                        CRebarDiaList.diaFoundationAlt = data.diaFoundationAlt;
                    else
                        CRebarDiaList.diaFoundationAlt = 14;
                    //end Rebars 

                    ProjectGlobal.currentDesignCode = data.currentDesignCode;
                    // A null MAB3ORMAB4 is written back into data as "04" before it is copied, so
                    // the global and data agree.
                    if (data.MAB3ORMAB4 == null)
                        data.MAB3ORMAB4 = "04";
                    ProjectGlobal.MAB3ORMAB4 = data.MAB3ORMAB4;
                    // These soil values are copied first and given defaults below. This order
                    // makes a stored 0 end as the default, not as 0.
                    ProjectGlobal.useTemperatureCombinations = data.useTemperatureCombinations;
                    ProjectGlobal.fiA = data.fiA;
                    ProjectGlobal.zeminUnitWeight = data.zeminUnitWeight;
                    ProjectGlobal.cu = data.cu;
                    ProjectGlobal.cA = data.cA;
                    ProjectGlobal.cohesion = data.cohesion;
                    // Each soil value of exactly 0 is replaced. For example, fiA 0 becomes 25 and
                    // zeminUnitWeight 0 becomes 18, while a stored 30 stays 30.
                    if (ProjectGlobal.fiA == 0)
                        ProjectGlobal.fiA = 25;
                    if (ProjectGlobal.zeminUnitWeight == 0)
                        ProjectGlobal.zeminUnitWeight = 18;
                    if (ProjectGlobal.cu == 0)
                        ProjectGlobal.cu = 150;
                    if (ProjectGlobal.cA == 0)
                        ProjectGlobal.cA = 10;
                    // Both an empty and a null cohesion become "Kohezyonsuz". The empty-string
                    // test runs first; a null would not match it and is caught by the second test.
                    if (ProjectGlobal.cohesion == "")
                        ProjectGlobal.cohesion = "Kohezyonsuz";
                    if (ProjectGlobal.cohesion == null)
                        ProjectGlobal.cohesion = "Kohezyonsuz";

                    // The Azeri design-code parameters are copied from the azdtn_ fields without
                    // defaults, so zeros in the file stay zeros.
                    ProjectGlobal.AzeriDesignCode.k1 = data.azdtn_k1;
                    ProjectGlobal.AzeriDesignCode.k2 = data.azdtn_k2;
                    ProjectGlobal.AzeriDesignCode.kp = data.azdtn_kp;
                    ProjectGlobal.AzeriDesignCode.ao = data.azdtn_ao;
                    ProjectGlobal.AzeriDesignCode.zeminsınıfı = data.azdtn_zeminsınıfı;
                    // The Euro design-code values are copied without defaults. importanceClass
                    // takes data.euro_gamma1 and interstorydriftcoeefficient takes the unprefixed
                    // data field.
                    ProjectGlobal.EuroDesignCode.table42 = data.euro_table42;
                    ProjectGlobal.EuroDesignCode.category = data.euro_category;
                    ProjectGlobal.EuroDesignCode.agR = data.euro_agR;
                    ProjectGlobal.EuroDesignCode.damping = data.euro_damping;
                    ProjectGlobal.EuroDesignCode.importanceClass = data.euro_gamma1;
                    ProjectGlobal.EuroDesignCode.soilType = data.euro_soilType;
                    ProjectGlobal.EuroDesignCode.behaviourfactorq = data.euro_behaviourfactorq;
                    ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient = data.interstorydriftcoeefficient;
                    ProjectGlobal.EuroDesignCode.horizontalSpectrumType = data.euro_spectrumType;

                    // These three diameters use the same zero-means-default rule: 12 for the upper
                    // foundation bar and 8 for the column stirrup.
                    if (data.diaFoundationUst != 0)
                        CRebarDiaList.diaFoundationUst = data.diaFoundationUst;
                    else
                        CRebarDiaList.diaFoundationUst = 12;
                    if (data.diaKolonEtriyeCap != 0)
                        CRebarDiaList.diaKolonEtriyeCap = data.diaKolonEtriyeCap;
                    else
                        CRebarDiaList.diaKolonEtriyeCap = 8;
                    // Unlike the branches above, this field is assigned first and corrected
                    // afterwards; a saved 0 ends as 10.
                    CRebarDiaList.diaLTKirisAseCap = data.diaLTKirisAseCap;
                    if (CRebarDiaList.diaLTKirisAseCap == 0)
                        CRebarDiaList.diaLTKirisAseCap = 10;

                    // A null socket flag becomes an empty string on data and then on
                    // ProjectGlobal, so string comparisons on it do not meet a null.
                    if (data.isSocketedFoundation == null)
                        data.isSocketedFoundation = "";
                    ProjectGlobal.isSocketedFoundation = data.isSocketedFoundation;
                    // A stored RUst of 0 is written back as 3 before the copy.
                    if (data.RUst == 0)
                        data.RUst = 3;
                    ProjectGlobal.RUst = data.RUst;

                    ProjectGlobal.ZBodrumKatlarinToplamYuksekligi = data.ZBodrumKatlarinToplamYuksekligi;

                    // listFloor gets no empty default here. The slab loops further down iterate it
                    // with foreach, so the file must carry a non-null listFloor for those loops to
                    // run.
                    ProjectGlobal.listFloor = data.listFloor;
                    ProjectGlobal.listTriangleFloor = data.listTriangleFloor;
                    if (ProjectGlobal.listTriangleFloor == null)
                        ProjectGlobal.listTriangleFloor = new List<CTriangleFloor>();
                    ProjectGlobal.listTriangleCati = data.listTriangleCati;
                    if (ProjectGlobal.listTriangleCati == null)
                        ProjectGlobal.listTriangleCati = new List<CTriangleFloor>();
                    ProjectGlobal.listVincler = data.listVincler;
                    // The column hashtable is taken as it stands, null included. It is assigned
                    // again from the same field later in the method.
                    ProjectGlobal.hashKolonb = data.hashKolonb;

                    // A missing performance table becomes an empty Hashtable, so lookups on it
                    // return null instead of failing on a null table.
                    CPerformanceGlobal.hashKolonKirisPerformans = data.hashKolonKirisPerformans;
                    if (CPerformanceGlobal.hashKolonKirisPerformans == null)
                        CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();

                    CPerformanceGlobal.hashSurtunmeliSarkacIsolator = data.hashSurtunmeliSarkacIsolator;
                    if (CPerformanceGlobal.hashSurtunmeliSarkacIsolator == null)
                        CPerformanceGlobal.hashSurtunmeliSarkacIsolator = new Hashtable();

                    // The two position values are copied without checks or defaults.
                    ProjectGlobal.boylamX = data.boylamX;
                    ProjectGlobal.enlemY = data.enlemY;

                    ProjectGlobal.döşemekaplama = data.kaplama;

                    // The concrete class numbers for each element family are copied without
                    // defaults. The rebuild loop below passes CKirişSınıfı, CKolonSınıfı and
                    // CBTTTPlakSınıfı on to the element constructors as cls.
                    ProjectGlobal.CKirişSınıfı = data.CKirişSınıfı;
                    ProjectGlobal.COGKirişSınıfı = data.COGKirişSınıfı;
                    ProjectGlobal.CKolonSınıfı = data.CKolonSınıfı;
                    ProjectGlobal.CÖGAşıkSınıfı = data.CÖGAşıkSınıfı;
                    ProjectGlobal.CBTAşıkSınıfı = data.CBTAşıkSınıfı;

                    ProjectGlobal.CÖGMakasSınıfı = data.CÖGMakasSınıfı;
                    ProjectGlobal.CBTMakasSınıfı = data.CBTMakasSınıfı;

                    ProjectGlobal.CÖGTTPlakSınıfı = data.CÖGTTPlakSınıfı;
                    ProjectGlobal.CBTTTPlakSınıfı = data.CBTTTPlakSınıfı;
                    ProjectGlobal.COlukSınıfı = data.COlukSınıfı;
                    ProjectGlobal.COGOlukSınıfı = data.COGOlukSınıfı;
                    ProjectGlobal.CToppingSınıfı = data.CToppingSınıfı;
                    ProjectGlobal.CTemelSınıfı = data.CTemelSınıfı;

                    // The roof-diaphragm switch and covering thickness are copied as saved.
                    ProjectGlobal.useRoofDiyafram = data.useRoofDiyafram;
                    ProjectGlobal.catiKaplamaThickness = data.catiKaplamaThickness;

                    // A zero in any of the three values is replaced on data before the copy into
                    // CCatiDiyafram: 4, 4 and 255 respectively.
                    if (data.trifonSayısıByMetre == 0)
                        data.trifonSayısıByMetre = 4;
                    if (data.trifonvidacap == 0)
                        data.trifonvidacap = 4;
                    if (data.fy == 0)
                        data.fy = 255;
                    CCatiDiyafram.trifonSayısıByMetre = data.trifonSayısıByMetre;
                    CCatiDiyafram.trifonvidacap = data.trifonvidacap;
                    CCatiDiyafram.fy = data.fy;

                    // kMaxMafsallı is copied and then forced to 2 when it is 0.
                    ProjectGlobal.kMaxMafsallı = data.kMaxMafsallı;

                    if (ProjectGlobal.kMaxMafsallı == 0)
                        ProjectGlobal.kMaxMafsallı = 2;

                    ProjectGlobal.fpk = data.fpk;
                    // A null socket type becomes "Pocket". Any other text, empty included, is
                    // kept.
                    ProjectGlobal.soketTipi = data.soketTipi;

                    if (ProjectGlobal.soketTipi == null)
                        ProjectGlobal.soketTipi = "Pocket";

                    ProjectGlobal.zeminSınıfı = data.zeminSınıfı;

                    // ProjectGlobal.qt is fed from data.zem; the two names differ but hold the
                    // same value.
                    ProjectGlobal.qt = data.zem;

                    ProjectGlobal.yatakKatsayısı = data.yatakKatsayısı;


                    ProjectGlobal.karYükü = data.karYükü;
                    ProjectGlobal.catıKaplamaYükü = data.catıKaplamaYükü;
                    ProjectGlobal.catıTesisatYükü = data.catıTesisatYükü;
                    ProjectGlobal.catıEgim = data.catıEgim;
                    ProjectGlobal.aşıkAralıgı = data.aşıkAralıgı;
                    ProjectGlobal.I = data.I;
                    ProjectGlobal.zemintabliye = data.zemintabliye;

                    ProjectGlobal.n = data.n;
                    ProjectGlobal.temelboyut = data.temelboyut;
                    ProjectGlobal.bağkirişiboyut = data.bağkirişiboyut;
                    ProjectGlobal.temelderinligi = data.temelderinligi;

                    ProjectGlobal.projeSpecs = data.projeSpecs;
                    ProjectGlobal.topping = data.topping;
                    ProjectGlobal.listDuvarPerdeAltıX = data.listDuvarPerdeAltıX;
                    if (ProjectGlobal.listDuvarPerdeAltıX == null)
                        ProjectGlobal.listDuvarPerdeAltıX = new List<Element_DuvarPerdeAltıTemelX>();
                    ProjectGlobal.listDuvarPerdeAltıY = data.listDuvarPerdeAltıY;
                    if (ProjectGlobal.listDuvarPerdeAltıY == null)
                        ProjectGlobal.listDuvarPerdeAltıY = new List<Element_DuvarPerdeAltıTemelY>();
                    ProjectGlobal.duvarBirimKütle = data.duvarBirimKütle;
                    ProjectGlobal.duvarEni = data.duvarEni;
                    ProjectGlobal.rijitlikKirisiWidth = data.rijitlikKirisiWidth;
                    ProjectGlobal.listFener = data.listFener;
                    ProjectGlobal.mahyaAsikMesafe = data.mahyaAsikMesafe;
                    if (ProjectGlobal.listFener == null)
                    {
                        ProjectGlobal.listFener = new List<Element_Fener>();
                    }
                    ProjectGlobal.rijitlikKirisiHeight = data.rijitlikKirisiHeight;
                    ProjectGlobal.use09GTemel = data.use09GTemel;
                    ProjectGlobal.useNegativeTemelCheck = data.useNegativeTemelCheck;

                    // This is the last plain setting copied before the model is rebuilt;
                    // everything below depends on the grid and the connection type.
                    ProjectGlobal.otomatikKayıtYapsın = data.otomatikKayıtYapsın;

                    // The 3D viewport is emptied before any element is re-added, so the add
                    // methods below draw into an empty scene instead of on top of the previous
                    // project.
                    MainViewport.Children.Clear();

                    // Node numbering restarts at 1 so that the rebuilt model numbers its nodes
                    // from the start.
                    ProjectGlobal.nodeNumber = 1;
                    // When a spacing reads as NaN the load stops here. By then every setting above
                    // has been applied and the viewport is empty, but no element, slab or truss of
                    // the file has been re-added.
                    if (!applySpacingGrids()) return;

                    // Each counter tracks the highest number seen in one label family. It starts
                    // at 1, so after the loop the next name is at least 2 even when no label of
                    // that family is found.
                    int n_kTTP = 1, n_ttpw = 1, n_kColon = 1, n_oluk = 1, n_sundurma = 1, n_kSundurma = 1,
                        n_Kiris = 1, n_KirisI = 1, n_KirisIMesnetsiz = 1, n_m = 1, n_K = 1;
                    // Columns whose start node is above zero are numbered in a separate range.
                    // This counter starts at 50000, so saved numbers up to 50000 leave it
                    // unchanged and colName2 becomes 50001.
                    int yazilanİnverted = 50000;

                    // The saved connection text picks the connection flags and the two R values.
                    // Each matched branch writes all eleven flags, with exactly one set to true. A
                    // non-null text that matches none of the listed strings leaves the flags and R
                    // values as they were before the load.
                    if (data.rigid != null)
                    {
                        // This is the only branch that sets isArakatMafsallıConnection. Since it
                        // is not among the flags tested before the slabs are added, this choice
                        // sends floors and triangles to the released slab methods.
                        if (data.rigid.Equals("Arakatlarda Mafsallı-Çatıda Mafsallı"))
                        {
                            ProjectGlobal.isArakatMafsallıConnection = true;
                            ProjectGlobal.isCompleteMafsalConnection = false;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 5;
                        }
                        else if (data.rigid.Equals("Arakatlarda Rijit-Çatıda Mafsallı"))
                        {
                            // Sets only isArakatRigidConnectionMAB3. RRigid stays 5, the same as
                            // in the all-hinged case.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = true;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 5;
                        }
                        else if (data.rigid.Equals("Arakatlarda Mafsallı-Çatıda Rijit"))
                        {
                            // Sets only isArakatRigidConnectionMAB1 and uses RRigid 7, one of the
                            // cases that differ from the common value 5.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = true;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 7;
                        }
                        else if (data.rigid.Equals("Arakatlarda Rijit-Çatıda Rijit"))
                        {
                            // Sets only isCompleteRigidConnectionMAB3, with RRigid 5.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = true;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 5;
                        }
                        else if (data.rigid.Equals("Arakatlarda Mafsallı-Çatıda Sınırlı Rijit(3Hz)"))
                        {
                            // Sets only isCompleteRigidConnectionMAB1, again with RRigid 7.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = true;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 7;

                        }
                        else if (data.rigid.Equals("Arakatlarda (3Hz)Rijit-Çatıda (3Hz)Rijit"))
                        {
                            // Sets isCompleteMafsalConnection. Like the first branch, this flag is
                            // not among those tested before the slabs are added, so the released
                            // slab methods are used.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = true;
                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;

                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 5;
                        }
                        else if (data.rigid.Equals("TBDY-2018 (Arakatlarda Bağımsız Mesnetlenen)"))
                        {
                            // Sets isBagımsızTemel, which also sends the slabs down the released
                            // path, with RRigid 5.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;

                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = true;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = 5;
                        }
                        else if (data.rigid.Equals("Arakatlarda Rijit-Çatıda Rijit (TBDY-2018 MAB2)"))
                        {
                            // The three MAB2 branches take RRigid from ProjectGlobal.RRigidMAB2
                            // instead of a fixed number, so their value depends on what that field
                            // holds at load time.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;

                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = true;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = ProjectGlobal.RRigidMAB2;
                        }
                        else if (data.rigid.Equals("Arakatlarda Rijit-Çatıda Mafsallı (TBDY-2018 MAB2)"))
                        {
                            // Sets only isArakatRigidConnectionMAB2, with RRigid from RRigidMAB2.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;

                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = true;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = ProjectGlobal.RRigidMAB2;
                        }
                        else if (data.rigid.Equals("Arakatlarda Rijit-Çatıda Sınırlı Rijit (TBDY-2018 MAB2)"))
                        {
                            // Sets only isCompleteRigidConnectionMAB2, with RRigid from
                            // RRigidMAB2.
                            ProjectGlobal.isArakatMafsallıConnection = false;
                            ProjectGlobal.isCompleteMafsalConnection = false;

                            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobal.isBagımsızTemel = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                            ProjectGlobal.isCompleteRigidConnectionMAB2 = true;
                            ProjectGlobal.RMafsallı = 3;
                            ProjectGlobal.RRigid = ProjectGlobal.RRigidMAB2;
                        }

                    }
                    else
                    {
                        // A file without a connection text loads as isCompleteRigidConnectionMAB2
                        // with RRigid 7. Unlike the MAB2 branch above, RRigid is not taken from
                        // RRigidMAB2 here.
                        ProjectGlobal.isArakatMafsallıConnection = false;
                        ProjectGlobal.isArakatRigidConnectionMAB3 = false;
                        ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
                        ProjectGlobal.isArakatRigidConnectionMAB1 = false;
                        ProjectGlobal.isCompleteRigidConnectionMAB1 = false;
                        ProjectGlobal.isCompleteMafsalConnection = false;
                        ProjectGlobal.isBagımsızTemel = false;
                        ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
                        ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                        ProjectGlobal.isArakatRigidConnectionMAB2 = false;
                        ProjectGlobal.isCompleteRigidConnectionMAB2 = true;
                        ProjectGlobal.RMafsallı = 3;
                        ProjectGlobal.RRigid = 7;
                    }

                    // The saved model serves only as a source of element data. Its elements are
                    // re-created one by one into the new ProjectGlobal.model through the add
                    // methods, from end coordinates, geometry, label and HingedAtEnd.
                    BriefFiniteElementNet.Model loadedModel = data.model;
                    ProjectGlobal.model = new BriefFiniteElementNet.Model();
                    // Elements are handled in the saved model's order. Each naming counter ends at
                    // the largest number parsed from its family's labels, whatever that order is.
                    foreach (var item in loadedModel.Elements)
                    {
                        // cls is reset to 20 for every element. Branches that call addElement6 set
                        // it first to a class from ProjectGlobal; the addElementSteel6 branches do
                        // not pass it.
                        double cls = 20;

                        // Only FrameElement2Node items are rebuilt; any other element type in the
                        // saved model is dropped. The label tests are separate ifs, not else-if,
                        // so a label that passes several tests runs through each of them.
                        if (item is FrameElement2Node)
                        {
                            var elm = (FrameElement2Node)item;

                            // In this branch and the ones below, the number is the text between
                            // the first and second occurrence of the split character. For example,
                            // if that text is "12" and n_Kiris is 7, n_Kiris becomes 12. A label
                            // without the character throws IndexOutOfRangeException, and
                            // non-numeric text throws FormatException.
                            if (elm.Label.Contains("Вк"))
                            {
                                int cnt = Convert.ToInt32(elm.Label.Split('k')[1]);

                                if (cnt > n_Kiris)
                                    n_Kiris = cnt;

                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;


                                addElementSteel6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, elm.Label, elm.HingedAtEnd);
                            }
                            // Labels containing "м" are numbered by the text after the first 'x',
                            // or after the first 'y' in the next branch. Both feed n_Kiris, the
                            // counter shared with the other beam families above and below.
                            if (elm.Label.Contains("м") && elm.Label.Contains("x"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('x')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;


                                addElementSteel6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, elm.Label, elm.HingedAtEnd);
                            }
                            // Same as the x case, but the number is taken after the first 'y'.
                            if (elm.Label.Contains("м") && elm.Label.Contains("y"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('y')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;

                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElementSteel6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, elm.Label, elm.HingedAtEnd);

                            }

                            if (elm.Label.Contains("м") && elm.Label.Contains("x"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('x')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);

                            }

                            if (elm.Label.Contains("м") && elm.Label.Contains("y"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('y')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);

                            }

                            // Labels with "D" plus 'x' or 'y' count into n_Kiris and are added
                            // through addElement6 with the beam class.
                            if (elm.Label.Contains("D") && elm.Label.Contains("x"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('x')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);

                            }

                            if (elm.Label.Contains("D") && elm.Label.Contains("y"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('y')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);

                            }


                            // Labels with "К" plus an axis letter use the same counter and the
                            // beam class.
                            if (elm.Label.Contains("К") && elm.Label.Contains("x"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('x')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            if (elm.Label.Contains("К") && elm.Label.Contains("y"))
                            {
                                int cntX = Convert.ToInt32(elm.Label.Split('y')[1]); //elm number
                                if (cntX > n_Kiris)
                                    n_Kiris = cntX;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // This family is numbered by the text after the first '-'. For
                            // example, a label whose segment after the first '-' is "5" raises
                            // n_Kiris to 5 if it was lower.
                            if (elm.Label.Contains("И"))
                            {
                                int cntI = Convert.ToInt32(elm.Label.Split('-')[1]);
                                if (cntI > n_Kiris)
                                    n_Kiris = cntI;
                                cls = ProjectGlobal.CKirişSınıfı;

                                double start_X4 = elm.Nodes[0].Location.X;
                                double start_Y4 = elm.Nodes[0].Location.Y;
                                double start_Z4 = elm.Nodes[0].Location.Z;

                                double end_X4 = elm.Nodes[1].Location.X;
                                double end_Y4 = elm.Nodes[1].Location.Y;

                                addElement6(start_X4, start_Y4, start_Z4, end_X4, end_Y4, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Labels containing "[bdk]" count into n_kSundurma, which later sets
                            // beamNameBDK. Their number is read after the first 'ş'.
                            if (elm.Label.Contains("[bdk]"))
                            {
                                int cntBDK = Convert.ToInt32(elm.Label.Split('ş')[1]);
                                if (cntBDK > n_kSundurma)
                                    n_kSundurma = cntBDK;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Any label with 'ş' raises n_KirisIMesnetsiz, which later sets
                            // beamNameIM. Labels of the "[bdk]", "(II)", "[kirisT]" and brace
                            // families also carry 'ş', so they pass through this branch as well.
                            if (elm.Label.Contains("ş"))
                            {
                                int cntİM = Convert.ToInt32(elm.Label.Split('ş')[1]);
                                if (cntİM > n_KirisIMesnetsiz)
                                    n_KirisIMesnetsiz = cntİM;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // This test excludes "[kirisT]" labels. The number comes from the
                            // segment after the first Latin 's' and goes into the same counter as
                            // the 'ş' branch.
                            if ((elm.Label.Contains("s") || elm.Label.Contains("∙s")) && !elm.Label.Contains("[kirisT]"))
                            {
                                int cntİM = Convert.ToInt32(elm.Label.Split('s')[1]);
                                if (cntİM > n_KirisIMesnetsiz)
                                    n_KirisIMesnetsiz = cntİM;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Both spellings, "(II)" and "[II]", count into n_KirisI, read after
                            // the first 'ş'.
                            if (elm.Label.Contains(@"(II)") || elm.Label.Contains("[II]"))
                            {
                                int cntİ = Convert.ToInt32(elm.Label.Split('ş')[1]);
                                if (cntİ > n_KirisI)
                                    n_KirisI = cntİ;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Crane beams use n_m. The number comes from the part before the first
                            // '-', split again on 'l' for "[vinc-l]" labels or on 'g' otherwise.
                            if (elm.Label.Contains("[vinc]"))
                            {
                                cls = ProjectGlobal.CKirişSınıfı;
                                if (elm.Label.Contains("[vinc-l]"))
                                {
                                    int cntV = Convert.ToInt32(elm.Label.Split('-')[0].Split('l')[1]);
                                    if (cntV > n_m)
                                        n_m = cntV;
                                }
                                else
                                {
                                    int cntV = Convert.ToInt32(elm.Label.Split('-')[0].Split('g')[1]);
                                    if (cntV > n_m)
                                        n_m = cntV;
                                }
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;
                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Labels containing "гб" are numbered after the first Latin 'k' and
                            // use the class CBTTTPlakSınıfı instead of the beam class.
                            if (elm.Label.Contains("гб"))
                            {
                                int cntt = Convert.ToInt32(elm.Label.Split('k')[1]);
                                if (cntt > n_kTTP)
                                    n_kTTP = cntt;
                                cls = ProjectGlobal.CBTTTPlakSınıfı;

                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;

                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // A label with "к" but not "Вк" is a column here. The start height
                            // chooses the counter: exactly 0 feeds n_kColon (later colName). The
                            // number is read after the first 'n'.
                            if (elm.Label.Contains("к") && !elm.Label.Contains("Вк") && elm.StartNode.Location.Z == 0)
                            {
                                int cntcolon1 = Convert.ToInt32(elm.Label.Split('n')[1]);
                                if (cntcolon1 > n_kColon)
                                    n_kColon = cntcolon1;

                                cls = ProjectGlobal.CKolonSınıfı;
                                double start_X17 = elm.Nodes[0].Location.X;
                                double start_Y17 = elm.Nodes[0].Location.Y;
                                double start_Z17 = elm.Nodes[0].Location.Z;

                                double end_X17 = elm.Nodes[1].Location.X;
                                double end_Y17 = elm.Nodes[1].Location.Y;

                                addElement6(start_X17, start_Y17, start_Z17, end_X17, end_Y17, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // A column of the same label family that starts above height 0 feeds
                            // yazilanİnverted (later colName2), so its numbers stay in the range
                            // that starts at 50000.
                            if (elm.Label.Contains("к") && !elm.Label.Contains("Вк") && elm.StartNode.Location.Z != 0)
                            {
                                int cntcolon33 = Convert.ToInt32(elm.Label.Split('n')[1]);
                                if (cntcolon33 > yazilanİnverted)
                                    yazilanİnverted = cntcolon33;

                                cls = ProjectGlobal.CKolonSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;

                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Labels with "хр" count into n_oluk, read after the first Latin 'k',
                            // and use the beam class.
                            if (elm.Label.Contains("хр"))
                            {
                                int cntcolon = Convert.ToInt32(elm.Label.Split('k')[1]);
                                if (cntcolon > n_oluk)
                                    n_oluk = cntcolon;

                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;

                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }
                            // Labels containing "∙" share n_oluk, with the number read after the
                            // first 'a'.
                            if (elm.Label.Contains(@"∙")) //Oluklar
                            {
                                int coluk_xno = Convert.ToInt32(elm.Label.Split('a')[1]); //oluk number
                                if (coluk_xno > n_oluk)
                                    n_oluk = coluk_xno;

                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X1 = elm.Nodes[0].Location.X;
                                double start_Y1 = elm.Nodes[0].Location.Y;
                                double start_Z1 = elm.Nodes[0].Location.Z;

                                double end_X1 = elm.Nodes[1].Location.X;
                                double end_Y1 = elm.Nodes[1].Location.Y;

                                addElement6(start_X1, start_Y1, start_Z1, end_X1, end_Y1, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // "[kirisT]" labels feed n_ttpw (later beamNamet), read after the
                            // first 'ş'.
                            if (elm.Label.Contains("[kirisT]"))
                            {
                                int cst = Convert.ToInt32(elm.Label.Split('ş')[1]);
                                if (cst > n_ttpw)
                                    n_ttpw = cst;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X5 = elm.Nodes[0].Location.X;
                                double start_Y5 = elm.Nodes[0].Location.Y;
                                double start_Z5 = elm.Nodes[0].Location.Z;

                                double end_X5 = elm.Nodes[1].Location.X;
                                double end_Y5 = elm.Nodes[1].Location.Y;

                                addElement6(start_X5, start_Y5, start_Z5, end_X5, end_Y5, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }

                            // Labels with '{' or '|' feed n_K, which becomes beamName, the general
                            // beam counter.
                            if (elm.Label.Contains("{") || elm.Label.Contains("|"))
                            {
                                int csid = Convert.ToInt32(elm.Label.Split('ş')[1]);
                                if (csid > n_K)
                                    n_K = csid;
                                cls = ProjectGlobal.CKirişSınıfı;
                                double start_X3 = elm.Nodes[0].Location.X;
                                double start_Y3 = elm.Nodes[0].Location.Y;
                                double start_Z3 = elm.Nodes[0].Location.Z;

                                double end_X3 = elm.Nodes[1].Location.X;
                                double end_Y3 = elm.Nodes[1].Location.Y;

                                addElement6(start_X3, start_Y3, start_Z3, end_X3, end_Y3, elm.Nodes[1].Location.Z, elm.Geometry, cls, elm.Label, elm.HingedAtEnd);
                            }
                        }
                    }

                    // The wall lists come from data as they are; null wall lists are allowed and
                    // skipped below. The panel lists get empty defaults before being copied.
                    ProjectGlobal.listPerdeX = data.listPerdeX;
                    ProjectGlobal.listPerdeY = data.listPerdeY;
                    if (data.listPanelX == null)
                        data.listPanelX = new List<Element_PanelX>();
                    if (data.listPanelY == null)
                        data.listPanelY = new List<Element_PanelY>();
                    ProjectGlobal.listPanelX = data.listPanelX;
                    ProjectGlobal.listPanelY = data.listPanelY;

                    // Each wall group holds a list of quadrilaterals. Every item is re-added with
                    // its four corners, thickness and fck, and the item itself is passed along.
                    if (ProjectGlobal.listPerdeX != null)
                    {
                        foreach (var mylist in ProjectGlobal.listPerdeX)
                        {
                            foreach (var item in mylist.list)
                            {
                                addPerdeXFile(item.x0, item.y0, item.z0, item.x1, item.y1, item.z1, item.x2, item.y2, item.z2, item.x3, item.y3, item.z3, item.thickness, item.fck, item);
                            }
                        }
                    }

                    if (ProjectGlobal.listPerdeY != null)
                    {
                        foreach (var mylist in ProjectGlobal.listPerdeY)
                        {
                            foreach (var item in mylist.list)
                            {
                                addPerdeYFile(item.x0, item.y0, item.z0, item.x1, item.y1, item.z1, item.x2, item.y2, item.z2, item.x3, item.y3, item.z3, item.thickness, item.fck, item);
                            }
                        }
                    }
                    {
                        // Each foundation list on data gets an empty default before it is copied,
                        // so the counting loops below can read Count without a null check.
                        if (data.listBkX == null)
                            data.listBkX = new List<Element_BagKirişi>();
                        if (data.listBkY == null)
                            data.listBkY = new List<Element_BagKirişi>();
                        if (data.listTekilTemel == null)
                            data.listTekilTemel = new List<CTemelKesit>();
                        if (data.listMatTemel == null)
                            data.listMatTemel = new List<Element_MatFoundation>();
                        ProjectGlobal.listBkX = data.listBkX;
                        ProjectGlobal.listBkY = data.listBkY;
                        if (data.listSeritTemelX == null)
                            data.listSeritTemelX = new List<Element_SeritTemelX>();
                        if (data.listSeritTemelY == null)
                            data.listSeritTemelY = new List<Element_SeritTemelY>();
                        if (data.listKirisSeritTemelY == null)
                            data.listKirisSeritTemelY = new List<Element_KirisSeritTemelY>();
                        ProjectGlobal.listKirisSeritTemelY = data.listKirisSeritTemelY;
                        if (data.listKirisSeritTemelX == null)
                            data.listKirisSeritTemelX = new List<Element_KirisSeritTemelX>();
                        ProjectGlobal.listKirisSeritTemelX = data.listKirisSeritTemelX;
                        ProjectGlobal.listSeritTemelX = data.listSeritTemelX;
                        ProjectGlobal.listSeritTemelY = data.listSeritTemelY;
                        ProjectGlobal.listTekilTemel = data.listTekilTemel;
                        if (data.listPerdeTemelX == null)
                            data.listPerdeTemelX = new List<Element_PerdeTemelX>();
                        if (data.listPerdeTemelY == null)
                            data.listPerdeTemelY = new List<Element_PerdeTemelY>();
                        ProjectGlobal.listPerdeTemelX = data.listPerdeTemelX;
                        ProjectGlobal.listPerdeTemelY = data.listPerdeTemelY;

                        //seritTemel
                        int seritTemel_counter = 0;
                        // One maximum per strip-foundation list is collected here. The list always
                        // gets four entries, so Max below does not fail even when all four lists
                        // are empty.
                        List<int> myhashcounterList = new List<int>();

                        // Every strip foundation's status is cleared to an empty string while its
                        // number, the text after the first '-', is read. For example, labels
                        // numbered 2 and 6 give 6 for this list.
                        for (int i = 0; i < ProjectGlobal.listSeritTemelX.Count; i++)
                        {
                            Element_SeritTemelX model = ProjectGlobal.listSeritTemelX[i];
                            model.status = "";
                            int count = Convert.ToInt32(model.Label.Split('-')[1]);//countSeritX
                            if (count > seritTemel_counter)
                                seritTemel_counter = count;
                        }
                        myhashcounterList.Add(seritTemel_counter);

                        seritTemel_counter = 0;
                        for (int i = 0; i < ProjectGlobal.listSeritTemelY.Count; i++)
                        {
                            Element_SeritTemelY model = ProjectGlobal.listSeritTemelY[i];
                            model.status = "";
                            int count = Convert.ToInt32(model.Label.Split('-')[1]);//countSeritY
                            if (count > seritTemel_counter)
                                seritTemel_counter = count;
                        }
                        myhashcounterList.Add(seritTemel_counter);

                        seritTemel_counter = 0;
                        for (int i = 0; i < ProjectGlobal.listKirisSeritTemelX.Count; i++)
                        {
                            Element_KirisSeritTemelX model = ProjectGlobal.listKirisSeritTemelX[i];
                            model.status = "";
                            int count = Convert.ToInt32(model.Label.Split('-')[1]);//countSeritX
                            if (count > seritTemel_counter)
                                seritTemel_counter = count;
                        }
                        myhashcounterList.Add(seritTemel_counter);

                        seritTemel_counter = 0;
                        for (int i = 0; i < ProjectGlobal.listKirisSeritTemelY.Count; i++)
                        {
                            Element_KirisSeritTemelY model = ProjectGlobal.listKirisSeritTemelY[i];
                            model.status = "";
                            int count = Convert.ToInt32(model.Label.Split('-')[1]);//countSeritY
                            if (count > seritTemel_counter)
                                seritTemel_counter = count;
                        }
                        myhashcounterList.Add(seritTemel_counter);
                        // The next strip-foundation number is one above the largest across all
                        // four lists. If the four maxima are 6, 3, 0 and 0, seritTemel becomes 7;
                        // with all lists empty it becomes 1.
                        ProjectGlobal.seritTemel = myhashcounterList.Max() + 1;

                        //matTemel
                        int matTemel_counter = 0;
                        ProjectGlobal.listMatTemel = data.listMatTemel;
                        if (ProjectGlobal.listMatTemel == null)
                            ProjectGlobal.listMatTemel = new List<Element_MatFoundation>();
                        for (int i = 0; i < ProjectGlobal.listMatTemel.Count; i++)
                        {
                            Element_MatFoundation model = ProjectGlobal.listMatTemel[i];
                            model.status = "";
                            int count = Convert.ToInt32(model.Label.Split('-')[1]);//countMatTemel
                            if (count > matTemel_counter)
                                matTemel_counter = count;
                        }
                        // The pre-increment stores max + 1. Labels numbered up to 4 give matTemel
                        // 5, and no mat foundations give 1.
                        ProjectGlobal.matTemel = ++matTemel_counter;


                        // Roof triangles are added with the released method whatever the
                        // connection type, and before the floor slabs.
                        foreach (var item in ProjectGlobal.listTriangleCati)
                        {
                            addSlabTriangleReleasedCati(item.n1.x, item.n1.y, item.n1.z,
                                                    item.n2.x, item.n2.y, item.n2.z,
                                                    item.n3.x, item.n3.y, item.n3.z, item);
                        }
                        // Any one of these eight rigid flags sends floor triangles and
                        // quadrilateral floors to the non-released add methods. The hinged, fully
                        // hinged, independent-foundation and unmatched cases fall through to the
                        // else branch and its released methods.
                        if (ProjectGlobal.isArakatRigidConnectionMAB3 ||
                            ProjectGlobal.isCompleteRigidConnectionMAB3 ||
                            ProjectGlobal.isArakatRigidConnectionMAB1 ||
                            ProjectGlobal.isCompleteRigidConnectionMAB1 ||
                            ProjectGlobal.isArakatRigidConnectionMAB2 ||
                            ProjectGlobal.isCompleteRigidConnectionMAB2 ||
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 ||
                            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                        {

                            foreach (var item in ProjectGlobal.listTriangleFloor)
                            {
                                addSlabTriangle(item.n1.x, item.n1.y, item.n1.z,
                                                    item.n2.x, item.n2.y, item.n2.z,
                                                    item.n3.x, item.n3.y, item.n3.z, item);
                            }

                            // Floors marked isVinc are skipped. Among the others, the first true
                            // test of isBD, isTTPlak or isKirissiz, in that order, decides the
                            // status text. A floor with none of them gets no slab.
                            foreach (var item in ProjectGlobal.listFloor)
                            {
                                if (item.isVinc == false)
                                {
                                    double t;
                                    string hasStatus;

                                    // For every slab kind the thickness passed on is topping
                                    // divided by 100. The section depth computed next to it is not
                                    // passed to addSlabFile.
                                    if (item.isBD == true)
                                    {
                                        hasStatus = "базатер";

                                        double bdLoginiumTopping = (ProjectGlobal.topping / 100);
                                        double bdDemirBolmesiH = item.bdsec.hk / 2000;

                                        t = bdLoginiumTopping;

                                        // The corners are passed in the order n1, n4, n3, n2. Any
                                        // change to this order changes the order in which
                                        // addSlabFile receives the corners.
                                        addSlabFile(item.n1.x, item.n1.y, item.n1.z,
                                                    item.n4.x, item.n4.y, item.n4.z,
                                                    item.n3.x, item.n3.y, item.n3.z,
                                                    item.n2.x, item.n2.y, item.n2.z,
                                                    t, ProjectGlobal.CToppingSınıfı, hasStatus, item);
                                    }
                                    else if (item.isTTPlak == true)
                                    {
                                        // Floors with isTTPlak get the status "гб" and the same
                                        // topping-based thickness.
                                        hasStatus = "гб";

                                        double ttpLoginiumTopping = (ProjectGlobal.topping / 100);
                                        double ttpDemirBolmesiH = item.ttpSection.hf / 1000;

                                        t = ttpLoginiumTopping;

                                        addSlabFile(item.n1.x, item.n1.y, item.n1.z,
                                                    item.n4.x, item.n4.y, item.n4.z,
                                                    item.n3.x, item.n3.y, item.n3.z,
                                                    item.n2.x, item.n2.y, item.n2.z,
                                                    t, ProjectGlobal.CToppingSınıfı, hasStatus, item);
                                    }
                                    else if (item.isKirissiz)
                                    {
                                        // Floors with isKirissiz get the status "хр".
                                        hasStatus = "хр";

                                        double ttpLoginiumTopping = (ProjectGlobal.topping / 100);
                                        double ttpDemirBolmesiH = 0;

                                        t = ttpLoginiumTopping;

                                        addSlabFile(item.n1.x, item.n1.y, item.n1.z,
                                                    item.n4.x, item.n4.y, item.n4.z,
                                                    item.n3.x, item.n3.y, item.n3.z,
                                                    item.n2.x, item.n2.y, item.n2.z,
                                                    t, ProjectGlobal.CToppingSınıfı, hasStatus, item);
                                    }
                                    else
                                        hasStatus = "";
                                }
                            }
                        }
                        else
                        {
                            // The released branch mirrors the one above, corner order and
                            // thickness included, but calls the released add methods.
                            foreach (var item in ProjectGlobal.listTriangleFloor)
                            {
                                addSlabTriangleReleased(item.n1.x, item.n1.y, item.n1.z,
                                                        item.n2.x, item.n2.y, item.n2.z,
                                                        item.n3.x, item.n3.y, item.n3.z, item);
                            }
                            foreach (var item in ProjectGlobal.listFloor)
                            {
                                if (item.isVinc == false)
                                {
                                    double t;
                                    string hasStatus;

                                    if (item.isBD == true)
                                    {
                                        hasStatus = "базатер";

                                        double bdLoginiumTopping = (ProjectGlobal.topping / 100);
                                        double bdDemirBolmesiH = item.bdsec.hk / 2000;

                                        t = bdLoginiumTopping;

                                        addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z,
                                                            item.n4.x, item.n4.y, item.n4.z,
                                                            item.n3.x, item.n3.y, item.n3.z,
                                                            item.n2.x, item.n2.y, item.n2.z,
                                                            t, ProjectGlobal.CToppingSınıfı, hasStatus, item);

                                    }
                                    else if (item.isTTPlak == true)
                                    {
                                        hasStatus = "гб";

                                        double ttpLoginiumTopping = (ProjectGlobal.topping / 100);
                                        double ttpDemirBolmesiH = item.ttpSection.hf / 1000;

                                        t = ttpLoginiumTopping;

                                        addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z,
                                                            item.n4.x, item.n4.y, item.n4.z,
                                                            item.n3.x, item.n3.y, item.n3.z,
                                                            item.n2.x, item.n2.y, item.n2.z,
                                                            t, ProjectGlobal.CToppingSınıfı, hasStatus, item);
                                    }

                                    else if (item.isKirissiz)
                                    {
                                        double ttpLoginiumTopping = 0;
                                        hasStatus = "хр";

                                        double ttpLoginiumTopping2 = (ProjectGlobal.topping / 100);
                                        double ttpDemirBolmesiH = 0;

                                        t = ttpLoginiumTopping2;

                                        addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z,
                                                            item.n4.x, item.n4.y, item.n4.z,
                                                            item.n3.x, item.n3.y, item.n3.z,
                                                            item.n2.x, item.n2.y, item.n2.z,
                                                            t, ProjectGlobal.CToppingSınıfı, hasStatus, item);
                                    }

                                    else
                                        hasStatus = "";
                                }
                            }
                        }

                        // slabName is moved on by one after all slabs are added.
                        ProjectGlobal.slabName++;
                        // Each name counter is set one above the largest number found. For
                        // example, beam labels numbered up to 11 make beamNameIndependentKiris 12.
                        // This line runs inside the foundation block, after the slabs.
                        ProjectGlobal.beamNameIndependentKiris = n_Kiris + 1;
                        ProjectGlobal.colName = n_kColon + 1;
                        // colName2 gets at least 50001 because its counter started at 50000.
                        ProjectGlobal.colName2 = yazilanİnverted + 1;
                        ProjectGlobal.olukName = n_oluk + 1;
                        ProjectGlobal.sundurmaName = n_sundurma + 1;
                        ProjectGlobal.beamNamet = n_ttpw + 1;
                        ProjectGlobal.beamName = n_K + 1;
                        ProjectGlobal.beamNameBDK = n_kSundurma + 1;
                        ProjectGlobal.beamNameIM = n_KirisIMesnetsiz + 1;
                        ProjectGlobal.beamNameI = n_KirisI + 1;
                        ProjectGlobal.beamNameVinc = n_m + 1;
                        ProjectGlobal.beamNameTTP = n_kTTP + 1;

                    }


                    // The section table is taken as saved; it gets no empty default, unlike the
                    // tables below.
                    ProjectGlobal.hashElementSections = data.hashElementsSec;

                    // The socket, drawing-name and custom-load tables each become an empty
                    // Hashtable when absent, then replace the globals.
                    if (data.hashSoketResults == null)
                        data.hashSoketResults = new Hashtable();
                    ProjectGlobal.hashSoketResults = data.hashSoketResults;

                    if (data.hashDrawingElementNameList == null)
                        data.hashDrawingElementNameList = new Hashtable();
                    ProjectGlobal.hashDrawingElementNameList = data.hashDrawingElementNameList;


                    if (data.hashCustomLoads == null)
                        data.hashCustomLoads = new Hashtable();
                    ProjectGlobal.hashCustomLoads = data.hashCustomLoads;



                    CPerformanceGlobal.hashKolonKirisPerformans = data.hashKolonKirisPerformans;
                    if (CPerformanceGlobal.hashKolonKirisPerformans == null)
                        CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();

                    ProjectGlobal.hashKolonb = data.hashKolonb;
                    ProjectGlobal.listMakas = data.listMakas;

                    // A null isesnekderz becomes "H" on data before the copy.
                    if (data.isesnekderz == null)
                        data.isesnekderz = "H";
                    ProjectGlobal.isesnekderz = data.isesnekderz;


                    // Both truss lists and the beam lists below get empty defaults when null, so
                    // the rebuild loops can use Count safely.
                    ProjectGlobal.listSteelTrussMakas = data.listSteelTrussMakas;
                    ProjectGlobal.listSteelTrussMakasTersV = data.listSteelTrussMakasTersV;
                    if (ProjectGlobal.listSteelTrussMakasTersV == null)
                    {
                        ProjectGlobal.listSteelTrussMakasTersV = new List<Element_SteelTrussTersV>();
                    }

                    if (ProjectGlobal.listMakas == null)
                    {
                        ProjectGlobal.listMakas = new List<CMeshedMakas>();
                    }
                    if (ProjectGlobal.listSteelTrussMakas == null)
                    {
                        ProjectGlobal.listSteelTrussMakas = new List<Element_SteelTruss>();
                    }
                    ProjectGlobal.listIKiris = data.listIKiris;
                    if (ProjectGlobal.listIKiris == null)
                    {
                        ProjectGlobal.listIKiris = new List<CMeshedIKiris>();
                    }
                    ProjectGlobal.listDikdortgentKiris = data.listDikdortgentKiris;
                    if (ProjectGlobal.listDikdortgentKiris == null)
                    {
                        ProjectGlobal.listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
                    }
                    ProjectGlobal.listKopruKiris = data.listKopruKiris;
                    if (ProjectGlobal.listKopruKiris == null)
                    {
                        ProjectGlobal.listKopruKiris = new List<CMeshedKopruKiris>();
                    }

                    // The element, x and truss name counters are reset before the trusses are
                    // rebuilt. makName is set again from the saved truss labels after the truss
                    // loop.
                    ProjectGlobal.eName = 1;
                    ProjectGlobal.xName = 0;
                    ProjectGlobal.makName = 1;


                    // Each saved steel truss is rebuilt as a new Element_SteelTruss from its
                    // label, section and start-node position, and then adds its own members to the
                    // model through addElementstoModel. The saved object is not added directly.
                    for (int i = 0; i < ProjectGlobal.listSteelTrussMakas.Count; i++)
                    {
                        Element_SteelTruss model = ProjectGlobal.listSteelTrussMakas[i];

                        string myLabel = model.Label;
                        CTrussMakasSection mySec = model.sec;

                        double start_X = model.StartNode.Location.X;
                        double start_Y = model.StartNode.Location.Y;

                        Element_SteelTruss myele_Model = new Element_SteelTruss(myLabel, mySec, start_X, start_Y, model.StartNode.Location.Z);

                        myele_Model.addElementstoModel();
                    }

                    // Inverted-V trusses follow the same rebuild pattern with their own section
                    // type.
                    for (int i = 0; i < ProjectGlobal.listSteelTrussMakasTersV.Count; i++)
                    {
                        Element_SteelTrussTersV model = ProjectGlobal.listSteelTrussMakasTersV[i];

                        string myLabel = model.Label;
                        CTrussMakasSectionTersV mySec = model.sec;

                        double start_X = model.StartNode.Location.X;

                        Element_SteelTrussTersV myele_Model = new Element_SteelTrussTersV(myLabel, mySec, start_X, model.StartNode.Location.Y, model.StartNode.Location.Z);

                        myele_Model.addElementstoModel();
                    }

                    int makasCounter = 0;

                    // Saved trusses from listMakas are redrawn from both end nodes and the label
                    // through addMakasFile.
                    for (int i = 0; i < ProjectGlobal.listMakas.Count; i++)
                    {
                        CMeshedMakas model = ProjectGlobal.listMakas[i];

                        double start_X2 = model.StartNode.Location.X;
                        double start_Y2 = model.StartNode.Location.Y;
                        double start_Z2 = model.StartNode.Location.Z;
                        double end_X2 = model.EndNode.Location.X;
                        addMakasFile(start_X2, start_Y2, start_Z2, end_X2, model.EndNode.Location.Y, model.EndNode.Location.Z, model.Label);


                        // The truss number is the text after the first 's' of the label. Numbers
                        // up to 9 give makName 10, and an empty list gives 1.
                        int counter = Convert.ToInt32(model.Label.Split('s')[1].ToString());
                        if (counter > makasCounter)
                            makasCounter = counter;
                    }
                    makasCounter++;
                    ProjectGlobal.makName = makasCounter;

                    int mesnetliKirisCounter = 0;

                    // The three beam lists share mesnetliKirisCounter, and all of them use the
                    // class CBTSundurmaSınıfı. The number is read after 'I', 'D' and 'K'
                    // respectively.
                    for (int i = 0; i < ProjectGlobal.listIKiris.Count; i++)
                    {
                        CMeshedIKiris model = ProjectGlobal.listIKiris[i];

                        double start_X2 = model.StartNode.Location.X;
                        double start_Y2 = model.StartNode.Location.Y;
                        double start_Z2 = model.StartNode.Location.Z;
                        double end_X2 = model.EndNode.Location.X;
                        addElement6IKiris(start_X2, start_Y2, start_Z2, end_X2, model.EndNode.Location.Y, model.EndNode.Location.Z, ProjectGlobal.CBTSundurmaSınıfı, model.Label, true, true);


                        // For example, if the largest numbers are 4 in listIKiris, 6 in
                        // listDikdortgentKiris and 2 in listKopruKiris, the counter reaches 6 and
                        // sundurmaName becomes 7.
                        int counter = Convert.ToInt32(model.Label.Split('I')[1].ToString());
                        if (counter > mesnetliKirisCounter)
                            mesnetliKirisCounter = counter;
                    }


                    for (int i = 0; i < ProjectGlobal.listDikdortgentKiris.Count; i++)
                    {
                        CMeshedDikdortgenKiris model = ProjectGlobal.listDikdortgentKiris[i];

                        double start_X2 = model.StartNode.Location.X;
                        double start_Y2 = model.StartNode.Location.Y;
                        double start_Z2 = model.StartNode.Location.Z;
                        double end_X2 = model.EndNode.Location.X;
                        addElement6Dikdortgen(start_X2, start_Y2, start_Z2, end_X2, model.EndNode.Location.Y, model.EndNode.Location.Z, ProjectGlobal.CBTSundurmaSınıfı, model.Label, true, true);


                        int counter = Convert.ToInt32(model.Label.Split('D')[1].ToString());
                        if (counter > mesnetliKirisCounter)
                            mesnetliKirisCounter = counter;
                    }


                    for (int i = 0; i < ProjectGlobal.listKopruKiris.Count; i++)
                    {
                        CMeshedKopruKiris model = ProjectGlobal.listKopruKiris[i];

                        double start_X2 = model.StartNode.Location.X;
                        double start_Y2 = model.StartNode.Location.Y;
                        double start_Z2 = model.StartNode.Location.Z;
                        double end_X2 = model.EndNode.Location.X;
                        addElement6KopruKiris(start_X2, start_Y2, start_Z2, end_X2, model.EndNode.Location.Y, model.EndNode.Location.Z, ProjectGlobal.CBTSundurmaSınıfı, model.Label, true, true);


                        int counter = Convert.ToInt32(model.Label.Split('K')[1].ToString());
                        if (counter > mesnetliKirisCounter)
                            mesnetliKirisCounter = counter;
                    }
                    // This assignment replaces the sundurmaName value set in the foundation block
                    // from n_sundurma.
                    mesnetliKirisCounter++;
                    ProjectGlobal.sundurmaName = mesnetliKirisCounter;

                    // The purlins for both truss kinds are added only after all trusses have been
                    // rebuilt.
                    addAşıkElementsTrussMakasFile();
                    addAşıkElementsTrussMakasFileTersV();
                    // Loads are cleared once all geometry is back, so the rebuilt model starts
                    // without loads. The seismic values after it are plain copies with no
                    // defaults.
                    ProjectGlobal.clearLoads();


                    // These spectral values and the related settings are copied as saved, with no
                    // zero check.
                    ProjectGlobal.Ss_DD2 = data.Ss_DD2;
                    ProjectGlobal.S1_DD2 = data.S1_DD2;
                    ProjectGlobal.Ss_DD3 = data.Ss_DD3;
                    ProjectGlobal.S1_DD3 = data.S1_DD3;
                    ProjectGlobal.Ss_DD1 = data.Ss_DD1;
                    ProjectGlobal.S1_DD1 = data.S1_DD1;
                    ProjectGlobal.deltaT = data.deltaT;
                    ProjectGlobal.BKS = data.BKS;
                    ProjectGlobal.DD = data.DD;
                }
            }
        }

        /// <summary>
        /// Shows a project's spacings in the three spacing grids as the project file holds them
        /// (MyData.gridTexts: one text per spacing after the base, a truss line marked "м"): each
        /// grid gets the row "Aralık" and a column per spacing.
        /// </summary>
        public void fillSpacingGrids(List<string> listDX, List<string> listDY, List<string> listDZ)
        {
            // All columns of the three grids are removed, and with them their cells, before the
            // file's spacings are written in.
            ResultsGrid.Columns.Clear();

            NodesGrid.Columns.Clear();

            ElementsGrid.Columns.Clear();

            // Column 0 of each grid is an unnamed label column. Spacing i is placed in column i +
            // 1, named by its 1-based position.
            ResultsGrid.Columns.Add("", "");
            NodesGrid.Columns.Add("", "");
            ElementsGrid.Columns.Add("", "");

            // The single row is added before the spacing columns. Each column added afterwards
            // extends that row by one cell.
            ResultsGrid.Rows.Add();
            for (int i = 0; i < listDX.Count; i++)
            {
                // The column must exist before its cell can be written. For example, with three
                // spacings ResultsGrid ends with four columns and its row holds "Aralık" followed
                // by the three texts.
                ResultsGrid.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                ResultsGrid.Rows[0].Cells[i + 1].Value = listDX[i];
            }

            NodesGrid.Rows.Add();
            for (int i = 0; i < listDY.Count; i++)
            {
                NodesGrid.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                NodesGrid.Rows[0].Cells[i + 1].Value = listDY[i];
            }

            ElementsGrid.Rows.Add();
            for (int i = 0; i < listDZ.Count; i++)
            {
                ElementsGrid.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                ElementsGrid.Rows[0].Cells[i + 1].Value = listDZ[i];
            }

            // The label cell is filled last, after the spacing columns are in place.
            ResultsGrid.Rows[0].Cells[0].Value = "Aralık";
            NodesGrid.Rows[0].Cells[0].Value = "Aralık";
            ElementsGrid.Rows[0].Cells[0].Value = "Aralık";
        }

        /// <summary>
        /// Reads the spacing grids into the project's grid (listDX, listDXMakas, listDY, listDZ,
        /// each from 0) and makes its grid points (listGridPointXYZ) and axis counts; the loader,
        /// a new project and an edit of the grids call it. False when a spacing reads as NaN.
        /// </summary>
        public bool applySpacingGrids()
        {
            // The lists are cleared and restarted at 0 on each call, so calling the method again
            // rebuilds the grid instead of appending to it.
            setcolnames();
            ProjectGlobal.listDX.Clear();
            ProjectGlobal.listDXMakas.Clear();
            ProjectGlobal.listDY.Clear();
            ProjectGlobal.listDZ.Clear();
            ProjectGlobal.listGridPointXYZ.Clear();
            // Both X lists begin with 0, so the first grid line lies at the origin. listDXMakas
            // holds cumulative truss positions, not spacings.
            ProjectGlobal.listDXMakas.Add(0);
            ProjectGlobal.listDX.Add(0);


            // tt is the running X position, the sum of all spacings read so far.
            double tt = 0;
            for (int j = 1; j < ResultsGrid.ColumnCount; j++)
            {
                // Empty cells are skipped, so a gap in the row does not add a zero spacing.
                if (ResultsGrid.Rows[0].Cells[j].Value != null)
                {
                    string a = ResultsGrid.Rows[0].Cells[j].Value.ToString();
                    // Only the text before the first '-' counts as the spacing. For example, "6-м"
                    // gives 6.
                    string b = a.Split('-')[0];
                    if (double.IsNaN(Convert.ToDouble(b)))
                        return false;
                    double dbl = Convert.ToDouble(a.Split('-')[0]);
                    ProjectGlobal.listDX.Add(dbl);
                    tt += Convert.ToDouble(a.Split('-')[0]);
                    // A spacing whose text contains "м" records the position reached so far. For
                    // example, the cells "6", "6-м" and "5" give listDX [0, 6, 6, 5] and
                    // listDXMakas [0, 12].
                    if (a.Contains("м"))
                    {
                        ProjectGlobal.listDXMakas.Add(tt);
                    }
                }
            }

            ProjectGlobal.listDY.Add(0);
            for (int j = 1; j < NodesGrid.ColumnCount; j++)
            {
                if (NodesGrid.Rows[0].Cells[j].Value != null)
                {
                    ProjectGlobal.listDY.Add(Convert.ToDouble(NodesGrid.Rows[0].Cells[j].Value.ToString()));
                }
            }
            ProjectGlobal.listDZ.Add(0);
            for (int j = 1; j < ElementsGrid.ColumnCount; j++)
            {
                if (ElementsGrid.Rows[0].Cells[j].Value != null)
                {
                    ProjectGlobal.listDZ.Add(Convert.ToDouble(ElementsGrid.Rows[0].Cells[j].Value.ToString()));
                }
            }

            // One point is made for every combination of Z level, Y line and X line. For example,
            // listDX of 4 entries, listDY of 3 and listDZ of 2 give 24 points, each position being
            // the sum of the spacings up to it.
            double addDist = 0, addDisty = 0, addDistz = 0;
            for (int i = 0; i < ProjectGlobal.listDZ.Count(); i++)
            {
                addDistz += ProjectGlobal.listDZ[i];

                for (int j = 0; j < ProjectGlobal.listDY.Count(); j++)
                {
                    addDisty += ProjectGlobal.listDY[j];

                    for (int k = 0; k < ProjectGlobal.listDX.Count(); k++)
                    {
                        // nodeHasFloor is asked with the X position before this spacing is added,
                        // and the result is stored on the point built after the addition.
                        bool hasFloor = nodeHasFloor(addDist, addDisty, addDistz);
                        addDist += ProjectGlobal.listDX[k];

                        GridPointXYZ point = new GridPointXYZ(addDist, addDisty, addDistz, hasFloor);
                        ProjectGlobal.listGridPointXYZ.Add(point);
                    }
                    // The X sum resets for every Y line and the Y sum for every Z level, so
                    // positions restart from 0 on each line.
                    addDist = 0;
                }
                addDisty = 0;
            }

            // The stored counts are column counts, label column included. Three X spacings give
            // aralıkNameX 4.
            ProjectGlobal.aralıkNameX = ResultsGrid.ColumnCount;
            ProjectGlobal.aralıkNameY = NodesGrid.ColumnCount;
            ProjectGlobal.aralıkNameZ = ElementsGrid.ColumnCount;
            return true;
        }
    }
}
