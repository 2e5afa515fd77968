/*
 * Holds the program's shared state as public static fields of a partial class, with no methods.
 * The state includes the finite-element models, load cases and their numbered combinations, result
 * holders, element lists, Hashtable lookups, display and edit-mode flags, and integer counters for
 * element names. Every part of the program reads and writes the same single copy of each field,
 * and nothing in this type synchronizes access, including from the thread kept in t2. Fields
 * without an initializer start as null, 0 or false until other code assigns them. Fields with an
 * initializer are set when the type first initializes, in the order they appear within this file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BriefFiniteElementNet;
using System.Windows.Media;
using BriefFiniteElementNet.CalculationHelpers.Springs;
using ProjectAnalysis;
using FAB2015.elements;
using ProjectAnalysis.elements;
using BriefFiniteElementNet.Common;
using ProjectAnalysis.load;
using BriefFiniteElementNet.Mesh;
using BriefFiniteElementNet.CalculationRelatives.SecondOrder;
using ProjectAnalysis.mesh;
using Point = System.Windows.Point;
using BriefFiniteElementNet.Sections;
using BriefFiniteElementNet.Yielding;



namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// A non-generic Hashtable stores keys and values as object, so readers must cast. Its
        /// indexer returns null for a missing key instead of throwing. Add throws on a duplicate
        /// key, while assigning through the indexer overwrites the old value. The same rules hold
        /// for every Hashtable field in this class.
        /// </summary>
        public static Hashtable hashJointRestraints = new Hashtable();
        public static double kolonSoketEmptiness = 0;
		
		//Modeler
		public static bool nodeRestraintMode=false;
		public static int numCiroz =0;
		
        //KONSOL		
		public static String bodrumReport=""; public static bool calculateWindLoadsAutomatically = true;
		
		
        //Hafizadan cozum.
		public static int timeHistoryStepCount=2000;
        public static List<double> listNumbers = new List<double>();
        public static int dtindex = 0;
        public static double bodrumKatYuksekliği;

        /// <summary>
        /// This is a separate reference from model, modelDeformed and modelNLXY. Assigning one of
        /// these fields leaves the others unchanged, unless the same Model object is stored in more
        /// than one field.
        /// </summary>
        public static Model performansModel;   //performans modelimiz.
        public static double factor;
        public static double dtt;
        public static double numSteps;
        /// <summary>
        /// Each entry is a double[] stored by reference. Changing an array after it has been added
        /// also changes what the list returns later. Both lists start empty and keep their entries
        /// for the life of the process unless cleared.
        /// </summary>
        public static List<double[]> nodeDisplacementsXY = new List<double[]>();
        public static List<double[]> nodeDisplacementsY = new List<double[]>();
        public static double temelGerilmeTextSize;  public static bool show3dkesitalways;
        /// <summary>
        /// These are six independent doubles with no initializer, so until they are assigned the
        /// point is (0,0,0) and the vector is (0,0,0). Code that normalizes or divides by the
        /// vector length must handle that zero case.
        /// </summary>
        public static double threedkesit_3dpointx; public static double threedkesit_3dpointy; public static double threedkesit_3dpointz; public static double threedkesit_vectorx; public static double threedkesit_vectory; public static double threedkesit_vectorz;
        /// <summary>
        /// This integer counter starts at 500. Whatever code issues names from it determines which
        /// values are used, so changing the start value shifts every name it produces.
        /// </summary>
        public static int hingeName=500;
        public static bool isNonlineerOpensees; public static bool useRigidTekilTemel; public static bool printDevrilmePerde;
        /// <summary>
        /// isSocketedFoundation is a string, not a bool. All three strings are null until assigned,
        /// so calling a method on them directly, rather than comparing with ==, throws before a
        /// project sets them.
        /// </summary>
        public static string strtoolStripComboBoxX; public static string strtoolStripComboBoxY; public static string isSocketedFoundation;

		
	
	


        // ELASTİK DEPREM HESAPLAMALARI
        public static LoadCase caseEXElastic;
        public static LoadCase caseEYElastic;
		public static CDynamicAnalysisResults resultsXElasticDeprem;
		public static CDynamicAnalysisResults resultsYElasticDeprem;
        public static List<LoadCase> listLoadCasesElasticDeprem;

        public static bool showDeformedShapeNL;
        /// <summary>
        /// Both flags are declared in one statement and both start false, so each direction's
        /// status has to be set on its own.
        /// </summary>
        public static bool nonlinearAnalysisStatusX, nonlinearAnalysisStatusY;
        /// <summary>
        /// These two Model fields are null until assigned. Reading a member through either one
        /// before a nonlinear model is built throws a NullReferenceException.
        /// </summary>
        public static Model modelNLXY, modelNLY;
        public static string eqivmefilename;
        /// <summary>
        /// These Displacement arrays are null until a result is stored. After that they keep
        /// whatever length they were given, because assigning a new array replaces the reference
        /// and does not resize the old one.
        /// </summary>
        public static Displacement[] dispsX;
        public static Displacement[] dispsY;
        /// <summary>
        /// This array and listLoadCasesElasticDeprem are independent containers. Filling one does
        /// not fill the other, so code that reads both depends on each being assigned.
        /// </summary>
        public static LoadCase[] casesElasticDeprem;


        public static double SumVbxNonlineer;
        public static double SumVbyNonlineer;



        //-------------------------------------------------------------------------------
        public static LoadCombination combEXElastic, combEYElastic;







        /// <summary>
        /// This list starts empty and is never cleared here, so strings added in one run are still
        /// present in the next run within the same process.
        /// </summary>
        public static List<string> _valueList = new List<string>();
		public static double caprazax;//EXPERIMENTAL
		public static double beta2MertebeX, beta2MertebeY;
		public static string kolonlarYDK;
		public static List<LoadCase> VincListLoadCases;
		public static List<LoadCombination> VincListCombinations;
		/// <summary>
		/// This flag is a string that starts as "H". The C# == on strings is ordinal and
		/// case-sensitive, so "h" or "H " would not match "H".
		/// </summary>
		public static string isesnekderz = "H";
		/// <summary>
		/// Both limits are declared in one statement with the same starting value of 0.02.
		/// Assigning one of them leaves the other unchanged.
		/// </summary>
		public static double esnekderzlimit=0.02,bitisikderzlimit=0.02;
		public static string soketTipi;
		/// <summary>
		/// Initial limit for the hinged case, 0.2. The R values that follow give the rigid case 5
		/// and the hinged case 3, as the project loaders set them, and the upper part 3.
		/// </summary>
		public static double kMaxMafsallı=0.2d;
		public static double RRigid=5d;
		public static double RMafsallı=3d;
		public static double RUst=3d;
		/// <summary>
		/// isBodrumluBina holds "Hayır", spelled with a dotless ı (U+0131). An ordinal == against
		/// text typed with a plain i does not match. The separate bool bodrumluBinaCozumu is not
		/// derived from this string, so each one must be set on its own.
		/// </summary>
		public static double ZBodrumKatlarinToplamYuksekligi;
		public static string isBodrumluBina = "Hayır";
        public static bool bodrumluBinaCozumu = false;
		public static double D;
		public static bool useRoofDiyafram;
		public static string myLanguage;
		public static double boylamX;
		public static double enlemY;
		/// <summary>
		/// This is the only double in this group with a non-zero initializer, 1.1. Neighbouring
		/// doubles stay 0 until project data assigns them.
		/// </summary>
		public static double mahyaAsikMesafe=1.1;
        public static double deltaT;
		public static double alfaT;
		/// <summary>
		/// These are four independent doubles, all 0 by default. Code that divides by any of them
		/// before a project sets them gets infinity or NaN rather than an exception, because
		/// floating-point division by zero does not throw in C#.
		/// </summary>
		public static double Ss_DD2;
		public static double S1_DD2;
		public static double Ss_DD3;
		public static double S1_DD3;
		public static int BKS;
		public static string DD;
		public static double catiKaplamaThickness;
        public static bool isRitzVectors;
		
		public static int BYSMAx;
		public static double fiPimMakas;
		/// <summary>
		/// This field holds one Thread reference. Assigning a new thread replaces the reference but
		/// does not stop or join a thread that is already running, which keeps running with no
		/// field pointing to it.
		/// </summary>
		public static Thread t2;
		public static string FI;
		public static int N=0;
		//For body Master
		public static double sumKatHrk,sumKatIKiris,sumKatLKiris,sumKatTKiris,sumKatDKiris;
		public static double sumKatDuvar,sumKatTopping,sumKatKaplama,sumKatBD,sumKatTTPPlak,sumPerdeX,sumPerdeY,sumAşık,sumMakas,sumSundurma,sumOluk;
		public static double sumKolon;
		public static double sumKaryuzde30,sumKaplamaTesisat,sumVincIKiris,sumBagımsızKiris;


		//1.) ---------------------------------------------------------------
		public static List<CLoadAnalysisMain> listOfColonsLoadAnalysis;
		/// <summary>
		/// This list is null until assigned. Calling Add on it, or on listLoadCases and the other
		/// lists without an initializer, throws a NullReferenceException.
		/// </summary>
		public static List<string> listElementsToChange;
		/// <summary>
		/// Path.Combine joins the LocalApplicationData folder of the current user with "FAB2015"
		/// when the type initializes. The line only builds the path string and does not create the
		/// directory.
		/// </summary>
		public static string localApppDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FAB2015");
		public static bool isDemo;
        /// <summary>
        /// These two lists start null and are separate from the cases and casesG2 arrays further
        /// down. Code that needs both the list and the array form must assign each one.
        /// </summary>
        public static List<LoadCase> listLoadCases;
        public static List<LoadCase> listLoadCasesG2;
		public static List<Cls_ProjeVinc> listVincler = new List<Cls_ProjeVinc>();
		//Ana Tasarım etkileşim ekranları
		public static List<double> deltaimaxEX1 = new List<double>();
	    public static List<double> deltaiminEX1 = new List<double>();
		public static List<double> deltaiortEX1 = new List<double>();
		public static List<double> deltanbiEX1 = new List<double>();
		//EX2 girdileri
		public static List<double> deltaimaxEX2 = new List<double>();
		public static List<double> deltaiminEX2 = new List<double>();
		public static List<double> deltaiortEX2 = new List<double>();
		public static List<double> deltanbiEX2 = new List<double>();
		//WX Girdileri
		public static List<double> deltaimaxWX = new List<double>();
		public static List<double> deltaiminWX = new List<double>();
		public static List<double> deltaiortWX = new List<double>();
		public static List<double> deltanbiWX = new List<double>();
		/// <summary>
		/// This holds WinForms TreeNode objects and is null until assigned. A TreeNode can belong
		/// to only one tree at a time, so adding a node that is already in a TreeView to another
		/// tree throws.
		/// </summary>
		public static List<TreeNode> reportItemsList;
		//--
		public static List<string> dispX;
		public static List<string> dispY;
		public static List<string> dispMX;
		public static List<string> dispMY;
		//EY Girdileri
		public static List<double> deltaimaxEY1 = new List<double>();
		public static List<double> deltaiminEY1 = new List<double>();
		public static List<double> deltaiortEY1 = new List<double>();
		public static List<double> deltanbiEY1 = new List<double>();
		
		public static List<double> deltaimaxEY2 = new List<double>();
		public static List<double> deltaiminEY2 = new List<double>();
		public static List<double> deltaiortEY2 = new List<double>();
		public static List<double> deltanbiEY2 = new List<double>();
		
		public static List<double> deltaimaxWY = new List<double>();
		public static List<double> deltaiminWY = new List<double>();
		public static List<double> deltaiortWY = new List<double>();
		public static List<double> deltanbiWY = new List<double>();
		
		public static List<double> wi = new List<double>();
		public static List<double> mi = new List<double>();
		/// <summary>
		/// These are three separate floor lists that all start empty. None of them is filled from
		/// another one here, so each must be populated on its own.
		/// </summary>
		public static List<double> actualFloors = new List<double>();
        public static List<double> realFloors = new List<double>();
        public static List<double> analysisFloors = new List<double>();
		public static List<double> listDX = new List<double>();
		public static List<double> listDXMakas = new List<double>();
		public static List<double> listDY = new List<double>();
        public static List<double> listDZ = new List<double>();
        public static List<GridPointXYZ> listGridPointXYZ = new List<GridPointXYZ>();
		public static List<Cls_Floor> listFloor = new List<Cls_Floor>();
		public static List<CTriangleFloor> listTriangleFloor = new List<CTriangleFloor>();
		public static List<CTriangleFloor> listTriangleCati = new List<CTriangleFloor>();
		public static List<Node> listNode = new List<Node>();
		public static List<RigidElement> listRigidElement = new List<RigidElement>();
		/// <summary>
		/// These six lists are created empty. The names pair E and R for x, y and z, but nothing
		/// here links their lengths.
		/// </summary>
		public static List<double> listEz = new List<double>();
		public static List<double> listRz = new List<double>();
		public static List<double> listEx = new List<double>();
		public static List<double> listEy = new List<double>();
		public static List<double> listRx = new List<double>();
		public static List<double> listRy = new List<double>();
		
		/// <summary>
		/// Each foundation kind and direction has its own typed list, so an X strip and a Y strip
		/// are stored in different lists even though they follow the same pattern. All of these
		/// lists start empty and persist until cleared.
		/// </summary>
		public static List<CTemelKesit> listTekilTemel = new List<CTemelKesit>();
		public static List<Element_PerdeTemelX> listPerdeTemelX = new List<Element_PerdeTemelX>();
		public static List<Element_PerdeTemelY> listPerdeTemelY = new List<Element_PerdeTemelY>();
		public static List<Element_SeritTemelX> listSeritTemelX = new List<Element_SeritTemelX>();
		public static List<Element_SeritTemelY> listSeritTemelY = new List<Element_SeritTemelY>();
		
		public static List<Element_KirisSeritTemelY> listKirisSeritTemelY = new List<Element_KirisSeritTemelY>();
		public static List<Element_KirisSeritTemelX> listKirisSeritTemelX = new List<Element_KirisSeritTemelX>();
		/// <summary>
		/// The element type is written fully qualified here, while the generic argument is written
		/// unqualified. Both resolve to the same type, because the file compiles with both the
		/// FAB2015.elements and ProjectAnalysis.elements usings in scope.
		/// </summary>
		public static List<FAB2015.elements.Element_PerdeXCollection> listPerdeX = new List<Element_PerdeXCollection>();
		public static List<FAB2015.elements.Element_PerdeYCollection> listPerdeY = new List<Element_PerdeYCollection>();
		
		public static List<ProjectAnalysis.elements.Element_SteelPurlin> listPurlin = new List<Element_SteelPurlin>();
		public static List<Element_DuvarPerdeAltıTemelX> listDuvarPerdeAltıX = new List<Element_DuvarPerdeAltıTemelX>();
		public static List<Element_DuvarPerdeAltıTemelY> listDuvarPerdeAltıY = new List<Element_DuvarPerdeAltıTemelY>();
		public static List<Element_PanelX> listPanelX = new List<Element_PanelX>();
		public static List<Element_PanelY> listPanelY = new List<Element_PanelY>();
		public static List<Element_BagKirişi> listBkX = new List<Element_BagKirişi>();
		public static List<Element_BagKirişi> listBkY = new List<Element_BagKirişi>();
		public static List<Element_MatFoundation> listMatTemel = new List<Element_MatFoundation>();
		
		public static double unitWeightOfConcrete;
		public static double dosemeDL;
		public static SplashForm frm;
		public static double n;
		
		public static double PeriodEX;
		public static double PeriodEY;
		
		public static double rijitlikKirisiWidth;
		public static double rijitlikKirisiHeight;
		public static double bagKirisiWidth;
		public static double bagKirisiHeight;
		/// <summary>
		/// isRadye starts false, and its two size fields start at 0. Those sizes keep their values
		/// when the flag is switched off, so older values can remain.
		/// </summary>
		public static bool isRadye = false;
		public static double radyeH;
		public static double radyeAmpatman;
		
		//-------------------------------Elevations--------------------------
		public static double currentFloorLevel = 0;
		public static double Erigid;
		
		//---------------------Element Names Handling--------------------
		public static int beamNameVinc;
		/// <summary>
		/// These integer counters start at fixed literals that differ between fields, for example
		/// 4000 and 5000 for the two wall element counters. If both counters are incremented by one
		/// per element from these starts, the first stays below the second's start only while fewer
		/// than 1000 names are issued.
		/// </summary>
		public static int bkName = 0;
		public static int duvarPerdeAltıName = 1000;
		public static int colName;
		public static int perdeElementNameX = 4000;
		public static int perdeElementNameY = 5000;
		public static int perdeShellElementNameX = 8000;
		public static int perdeShellElementNameY = 9000;
		public static int perdeCollectionNameX = 3300;
		public static int perdeCollectionNameY = 3500;
		/// <summary>
		/// Unlike the other counters, this start value comes from a method call made while the type
		/// is being initialized, not from a literal. An exception thrown by that call would surface
		/// as a TypeInitializationException the first time any member of this class is used.
		/// </summary>
		public static int slabName = forms_CFunctions.functionRandomGenerator(1, 999999);
		public static int springName = 100;//temel yayları
		public static int customLoadNumber = 1;
		public static int rigidLinkName = 0;
		public static int rigidLinkNameDoseme = 700000;
		public static int makName = 0;
		public static int olukName = 0;
		public static int sundurmaName = 0;
		public static int beamNameTTP = 2000;
		public static int beamNameBDK = 150000;
		public static int beamNameIndependentKiris = 120000;
		public static int beamNamet = 10;
		public static int beamName = 0;
		
		public static int beamNameI = 500;
		public static int beamNameIM = 350000;
		public static int beamNameTBD = 130000;
		public static int colName2 = 1000;
		public static int eName = 0;
		public static int xName = 0;
		public static int meshedMakasName = 550000;
		public static int aralıkNameX = 1500;
		public static int aralıkNameY = 2000;
		public static int aralıkNameZ = 2500;
		public static int tıkNum = 0;
		public static int seritTemel = 0;
		public static int matTemel = 0;
		/// <summary>
		/// These are nine coordinate doubles, all explicitly 0, which gives three points x1..z1,
		/// x2..z2 and x3..z3. Because they are shared statics, the last writer's values are what
		/// every reader sees.
		/// </summary>
		public static double x1 = 0;
		public static double y1 = 0;
		public static double z1 = 0;
		public static double x2 = 0;
		public static double y2 = 0;
		public static double z2 = 0;
		public static double x3 = 0;
		public static double y3 = 0;
		public static double z3 = 0;
		public static double buyutmeKatsayısıX;
		public static double buyutmeKatsayısıY;
		
		/// <summary>
		/// These result fields are null until an analysis stores into them. results, resultsX and
		/// resultsY are separate references, so filling one leaves the others null.
		/// </summary>
		public static CRayleighRitzVectors danaRayleighRitz;
		public static CDynamicAnalysisResults results;
		public static CDynamicAnalysisResults resultsX;
		public static CDynamicAnalysisResults resultsY;
		
		//------------------------------Cases-----------------------------
		
		public static LoadCase caseT;
		/// <summary>
		/// Every LoadCase field in this group is null until assigned. Using one in a combination
		/// before it is set throws when a member of that combination's case is accessed.
		/// </summary>
		public static LoadCase caseEZ;
		public static LoadCase caseMEZ;
		public static LoadCase caseS;
		public static LoadCase caseH;
		public static LoadCase caseG;
        public static LoadCase caseG2;
        public static LoadCase caseQ;
		
		public static LoadCase caseEX1;
		public static LoadCase caseEX2;
		public static LoadCase caseMEX1;
		public static LoadCase caseMEX2;
		public static LoadCase caseEY1;
		public static LoadCase caseEY2;
		public static LoadCase caseMEY1;
		public static LoadCase caseMEY2;
		public static LoadCase caseWX;
		public static LoadCase caseWY;
		public static LoadCase caseMWX;
		public static LoadCase caseMWY;

		//-----------------------Combinations-----------------------------
		public static LoadCombination combEX1_E1;
		/// <summary>
		/// comb1 through comb152 are 152 separate LoadCombination fields, each null until created.
		/// Code that loops over them must name each field or collect them elsewhere, for example in
		/// hashLoadCombos, because the class offers no array of them.
		/// </summary>
		public static LoadCombination combEY1_E1;
		public static LoadCombination comb1;
		public static LoadCombination comb2;
		public static LoadCombination comb3;
		public static LoadCombination comb4;
		public static LoadCombination comb5;
		public static LoadCombination comb6;
		public static LoadCombination comb7;
		public static LoadCombination comb8;
		public static LoadCombination comb9;
		public static LoadCombination comb10;
		public static LoadCombination comb11;
		public static LoadCombination comb12;
		public static LoadCombination comb13;
		public static LoadCombination comb14;
		public static LoadCombination comb15;
		public static LoadCombination comb16;
		public static LoadCombination comb17;
		public static LoadCombination comb18;
		public static LoadCombination comb19;
		public static LoadCombination comb20;
		public static LoadCombination comb21;
		public static LoadCombination comb22;
		public static LoadCombination comb23;
		public static LoadCombination comb24;
		public static LoadCombination comb25;
		public static LoadCombination comb26;
		public static LoadCombination comb27;
		public static LoadCombination comb28;
		public static LoadCombination comb29;
		public static LoadCombination comb30;
		public static LoadCombination comb31;
		public static LoadCombination comb32;
		public static LoadCombination comb33;
		public static LoadCombination comb34;
		public static LoadCombination comb35;
		public static LoadCombination comb36;
		public static LoadCombination comb37;
		public static LoadCombination comb38;
		public static LoadCombination comb39;
		public static LoadCombination comb40;
	    public static LoadCombination comb41;
        public static LoadCombination comb42;
		public static LoadCombination comb43;
		public static LoadCombination comb44;
		public static LoadCombination comb45;
		public static LoadCombination comb46;
		public static LoadCombination comb47;
		public static LoadCombination comb48;
		public static LoadCombination comb49;
		public static LoadCombination comb50;
		public static LoadCombination comb51;
		public static LoadCombination comb52;
		public static LoadCombination comb53;
		public static LoadCombination comb54;
		public static LoadCombination comb55;
		public static LoadCombination comb56;
		public static LoadCombination comb57;
		public static LoadCombination comb58;
		public static LoadCombination comb59;
		public static LoadCombination comb60;
		public static LoadCombination comb61;
		public static LoadCombination comb62;
		public static LoadCombination comb63;
		public static LoadCombination comb64;
		public static LoadCombination comb65;
		public static LoadCombination comb66;
		public static LoadCombination comb67;
		public static LoadCombination comb68;
		public static LoadCombination comb69;
		public static LoadCombination comb70;
		public static LoadCombination comb71;
		public static LoadCombination comb72;
		public static LoadCombination comb73;
		public static LoadCombination comb74;
		public static LoadCombination comb75;
		public static LoadCombination comb76;
		public static LoadCombination comb77;
		public static LoadCombination comb78;
		public static LoadCombination comb79;
		public static LoadCombination comb80;
		public static LoadCombination comb81;
		public static LoadCombination comb82;
		public static LoadCombination comb83;
		public static LoadCombination comb84;
        public static LoadCombination comb85;
        public static LoadCombination comb86;
		public static LoadCombination comb87;
		public static LoadCombination comb88;
		public static LoadCombination comb89;
		public static LoadCombination comb90;
		public static LoadCombination comb91;
		public static LoadCombination comb92;
		public static LoadCombination comb93;
		public static LoadCombination comb94;
		public static LoadCombination comb95;
		public static LoadCombination comb96;
		public static LoadCombination comb97;
		public static LoadCombination comb98;
		public static LoadCombination comb99;
		public static LoadCombination comb100;
		public static LoadCombination comb101;
		public static LoadCombination comb102;
		public static LoadCombination comb103;
		public static LoadCombination comb104;
		public static LoadCombination comb105;
		public static LoadCombination comb106;
		public static LoadCombination comb107;
		public static LoadCombination comb108;
		public static LoadCombination comb109;
		public static LoadCombination comb110;
		public static LoadCombination comb111;
		public static LoadCombination comb112;
		public static LoadCombination comb113;
		public static LoadCombination comb114;
		public static LoadCombination comb115;
		public static LoadCombination comb116;
		public static LoadCombination comb117;
		public static LoadCombination comb118;
		public static LoadCombination comb119;
		public static LoadCombination comb120;
		public static LoadCombination comb121;
		public static LoadCombination comb122;
		public static LoadCombination comb123;
		public static LoadCombination comb124;
		public static LoadCombination comb125;
		public static LoadCombination comb126;
		public static LoadCombination comb127;
		public static LoadCombination comb128;
		public static LoadCombination comb129;
		public static LoadCombination comb130;
		public static LoadCombination comb131;
		public static LoadCombination comb132;
		public static LoadCombination comb133;
		public static LoadCombination comb134;
		public static LoadCombination comb135;
		public static LoadCombination comb136;
		public static LoadCombination comb137;
		public static LoadCombination comb138;
		public static LoadCombination comb139;
		public static LoadCombination comb140;
		public static LoadCombination comb141;
		public static LoadCombination comb142;
		public static LoadCombination comb143;
		public static LoadCombination comb144;
		public static LoadCombination comb145;
		public static LoadCombination comb146;
		public static LoadCombination comb147;
		public static LoadCombination comb148;
        public static LoadCombination comb149;
        public static LoadCombination comb150;
        public static LoadCombination comb151;
        public static LoadCombination comb152;

        /// <summary>
        /// These three use suffixed names next to comb42, comb43 and comb44 but are distinct
        /// fields. Assigning comb42 does not set comb42H.
        /// </summary>
        public static LoadCombination comb42H;
        public static LoadCombination comb43H;
        public static LoadCombination comb44T;

		/// <summary>
		/// These per-direction combinations are null until built. Each one is its own field, so EX1
		/// and EX2 combinations, for example, have to be created separately.
		/// </summary>
		public static LoadCombination combEX1;
		public static LoadCombination combEY1;
		public static LoadCombination combEX2;
		public static LoadCombination combEY2;
		public static LoadCombination combMEX1;
		public static LoadCombination combMEY1;
		public static LoadCombination combMEX2;
		public static LoadCombination combMEY2;
		public static LoadCombination combWX;
		public static LoadCombination combWY;
		public static LoadCombination combH;
		public static LoadCombination combS;
		public static LoadCombination combEZ;
		public static LoadCombination combMEZ;
		public static LoadCombination combT;
		public static LoadCombination combV;
		
		//------------------------------------------Hashes----------------------------------------------
		public static Hashtable elmSection = new Hashtable();
		/// <summary>
		/// Every Hashtable field from elmSection onward is created empty when the type initializes.
		/// The same rules apply to each: Add rejects a duplicate key, and the indexer returns null
		/// for a missing one.
		/// </summary>
		public static Hashtable hashNdSecondOrder = new Hashtable();
		public static Hashtable hashRigidElements = new Hashtable();
		public static Hashtable hashKolonLumpedMass = new Hashtable();
		public static Hashtable hashtableNodeZ = new Hashtable();
		public static Hashtable hashtableX = new Hashtable();
		public static Hashtable hashtableY = new Hashtable();
		public static Hashtable hashDrawingElementNameList = new Hashtable();
		public static Hashtable hashElementSections = new Hashtable();
		public static Hashtable hashElementParabolicProfiles = new Hashtable();
		public static Hashtable hashUserMakas = new Hashtable();
		public static Hashtable hashAşıklarMakas = new Hashtable();
		public static Hashtable hashAşıklarSundurma = new Hashtable();
		public static Hashtable hashAşıklar2Sundurma = new Hashtable();
		public static Hashtable hashAşıklar2 = new Hashtable();
		public static Hashtable hashMakasAsık = new Hashtable();
		public static Hashtable hashSundurmaAsık = new Hashtable();
		public static Hashtable hashSoketResults = new Hashtable();
		public static Hashtable hashKolonResults = new Hashtable();
		public static Hashtable hashTekilTemelResults = new Hashtable();
		/// <summary>
		/// This is a generic list placed among the Hashtables, so it is read by index rather than
		/// by key, and it also starts empty.
		/// </summary>
		public static List<Element_Fener> listFener = new List<Element_Fener>(); //BTM:2020 ÖĞM:2015
		public static Hashtable hashYanX = new Hashtable();
		public static Hashtable hashYanY = new Hashtable();
		public static Hashtable hashRijitBeamsMoment = new Hashtable();
		public static Hashtable hashCustomLoads = new Hashtable();
		public static Hashtable hashLoadCombos = new Hashtable();
        public static Hashtable hashLoadCombosG2 = new Hashtable();
        public static Hashtable hashKolonb = new Hashtable();
		/// <summary>
		/// Both arrays are null until assigned. Their length is fixed when they are created, so
		/// adding a case later means creating and assigning a new array.
		/// </summary>
		public static LoadCase[] cases;
        public static LoadCase[] casesG2;
        public static LoadCombination combG;
        public static LoadCombination combG2;
        public static LoadCombination combQ;
		public static double fpk;
		public static double ogMakasLimit;
		public static double topping;
		public static double buyutmeFakt;
		public static double MPi_06;
		public static double MPe_06;
		public static double MPi_05;
		public static double MPe_05;
		public static double MPi_0375;
		public static double MPe_0375;
		/// <summary>
		/// These connection flags are independent bools that all start false. Nothing in this type
		/// stops several of them from being true at the same time.
		/// </summary>
		public static bool isArakatMafsallıConnection;
		public static bool isArakatRigidConnectionMAB3;
		public static bool isCompleteArakatVeCatiRigidConnectionMAB3;
		public static bool isCompleteArakatVeCatiRigidConnectionMAB1;
		public static bool isCompleteRigidConnectionMAB3;
		public static bool isArakatRigidConnectionMAB1;
		public static bool isCompleteRigidConnectionMAB1;
		public static bool isCompleteMafsalConnection;
		public static bool isKirisConnection;
		public static bool isBagımsızTemel;
		public static bool isYDKCelikCati;
		/// <summary>
		/// This name counter starts at 99000, a different start value from the other element
		/// counters in this class.
		/// </summary>
		public static int roofName=99000;
		public static List<Element_SteelTruss> listSteelTrussMakas = new List<Element_SteelTruss>();
		public static List<CMeshedMakas> listMakas = new List<CMeshedMakas>();
		public static List<CMeshedIKiris> listIKiris = new List<CMeshedIKiris>();
		public static List<CMeshedDikdortgenKiris> listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
		public static List<CMeshedKopruKiris> listKopruKiris=new List<CMeshedKopruKiris>();
		/// <summary>
		/// This flag starts false, so the behaviour it gates stays off until something sets it to
		/// true.
		/// </summary>
		public static bool otomatikKayıtYapsın=false;
		/// <summary>
		/// The version number and the name string are separate literals, so updating one does not
		/// update the other.
		/// </summary>
		public static string programVersion = "5.2023";
        public static string programNameVersion = "FAB 2023 15.08.2023";
		public static bool use09GTemel;
		public static bool useNegativeTemelCheck;
		/// <summary>
		/// projeAyarları and projeSpecs are created when the type initializes, but projeAyarları2
		/// has no initializer and stays null until assigned.
		/// </summary>
		public static Class_Ayarlar projeAyarları = new Class_Ayarlar();
		public static Class_Ayarlar2 projeAyarları2;
		public static Cls_Metraj projeMetraj = new Cls_Metraj();
		public static ProjectSpecsClass projeSpecs = new ProjectSpecsClass();
		public static List<string> analizNotları = new List<string>();
		/// <summary>
		/// These concrete-class doubles all start at 0, so any calculation that uses one before the
		/// project sets it gets 0 or a division by zero.
		/// </summary>
		public static double CToppingSınıfı;
		public static double CTemelSınıfı;
		public static double CÖGMakasSınıfı;
		public static double CBTMakasSınıfı;
		public static double CÖGAşıkSınıfı;
		public static double CBTAşıkSınıfı;
		public static double CÖGTTPlakSınıfı;
		public static double CBTTTPlakSınıfı;
		public static double CKirişSınıfı;
		public static double COGKirişSınıfı;
		public static double COlukSınıfı;
		public static double COGOlukSınıfı;
		public static double CBTSundurmaSınıfı;
		public static double COGSundurmaSınıfı;
		public static double CKolonSınıfı;
		public static double zemintabliye;
		public static double temelderinligi;
		public static double kolonbx;
		public static double kolonby;
		public static double temelboyut;
		public static double bağkirişiboyut;
		public static double döşemekaplama;
		public static double duvarBirimKütle;
		public static double duvarEni;
		public static double duvarBirimKütle2;
		public static double duvarEni2;
		public static double tKirişEni;
		public static double lKirişEni;
		public static double sphereRadius;
		public static double ucBtextHeight;
		/// <summary>
		/// All display flags start false, so nothing they gate is shown until the settings or UI
		/// turn them on.
		/// </summary>
		public static bool showKolonDonati;
		public static bool showModShape;
		public static bool showDeformedShape;
		public static bool showLabels;
		public static bool showNodeSpheres;
		public static bool showBottomAxisOnly;
		public static bool showXDepremForces;
		public static bool showYDepremForces;
		public static bool showSkeletonShape;
		public static bool showInternalForcesShape;
		public static bool showSolidShape;
		public static bool showSolidShapePerformans;
		public static bool showSolidShapeLine;
		public static bool showFloors;
		public static bool showDuvarPerdeAltıTemel;
		public static bool showVinc;
		public static bool showAsık;
		public static bool showRoofPanel;
		public static bool show3DDimensions;
		public static bool showKolonlar;
		public static bool showSundurmalar;
		public static bool showTemeller;
		public static bool showAxis;
		public static bool showFener;
		public static bool showMakas;
		public static bool showKiris;
		public static bool showOluk;
		public static bool showPerde;
		public static bool showPanel;
		public static bool showBK;
		/// <summary>
		/// These edit and selection mode flags are independent bools. Nothing in this type clears
		/// one when another is set, so switching modes relies on code elsewhere resetting the
		/// others.
		/// </summary>
		public static bool addKatMode;
		public static bool addKolonMode;
		public static bool addTriangleMode;
		public static bool addTriangleModeCati;
		public static bool addDugumYukMode;
		public static bool addOlukMode;
		public static bool addMakasMode;
		public static bool addKirisMode;
		public static bool addTTPMode;
		public static bool addSundurmaMode;
		public static bool addRigidLinkMode;
		public static bool addBKMode;
		public static bool elementSelectMode;
		public static bool elementDeleteMode;
		public static bool NodeSelectMode;
		public static bool rigidElementSelectMode;
		public static bool axisSelectMode;
		/// <summary>
		/// model, modelDeformed and modelNoEtkinRijitlik are independent references that are null
		/// until built. A model built for one purpose does not appear in the other fields unless it
		/// is assigned there.
		/// </summary>
		public static Model model;
		public static Model modelDeformed;
		public static Model modelNoEtkinRijitlik;
		public static double karYükü;
		public static double catıKaplamaYükü;
		public static double catıTesisatYükü;
		public static double catıEgim;
		public static double I;
		public static string zeminSınıfı;
		public static double yatakKatsayısı;
		public static double qt;
        public static double Ra;
        public static double ExRoof;
        public static double EyRoof;
        public static double RxRoof;
        public static double RyRoof;
		public static double aşıkAralıgı;
		public static double aşıkkenar;
		/// <summary>
		/// These counters start at 0. The two wall triangle counters have no initializer, which
		/// gives the same 0 by default.
		/// </summary>
		public static int nodeNumber=0;
		public static int triangleNumber=0;
		public static int perdetriangleNumberX;
		public static int perdetriangleNumberY;
		/// <summary>
		/// These ten doubles are explicitly set to 0, the same value a double field gets by
		/// default.
		/// </summary>
		public static double T1X = 0;
		public static double T1Y = 0;
		public static double VtX = 0;
		public static double VtY = 0;
		public static double AT1X = 0;
		public static double AT1Y = 0;
		public static double ST1X = 0;
		public static double ST1Y = 0;
		public static double DFNX = 0;
		public static double DFNY = 0;
		public static double W;
		/// <summary>
		/// The extension includes its leading dot, so appending it to a base name gives "name.fab".
		/// </summary>
		public static string fabext=".fab";
		/// <summary>
		/// This and the next coefficient are mutable public statics with fixed initial values. Any
		/// assignment at run time changes the value for every later reader in the process.
		/// </summary>
		public static double fcdKatsayı = 0.556;
        public static double fcdKatsayıYerindeDökme = 0.756;	//TS500 SEISMIK 1.27 VERIYOR 0.756 ALIAYIM. TERCIH SIZIN 
    }
}
