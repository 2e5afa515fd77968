using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using FAB2015;
using ProjectAnalysis.catidiyafram;
using ProjectAnalysis.materials;
using ProjectAnalysis.opensees;
using ProjectAnalysis.performance;
using ProjectAnalysis.rebar;

namespace ProjectAnalysis.main
{
    /// <summary>
    /// The main window's project file: everything a TT-console project holds
    /// (<see cref="MyDataTTPKONSOL"/>) and the main window's own values (design code and its
    /// seismic parameters, soil under the footings, isolators, inverted-V trusses, ...). Written
    /// whole with BinaryFormatter; FAB2015ENTEGREFORM.deserializeData reads it back with
    /// <see cref="FemNetSerializationBinderFAB"/>.
    /// </summary>
    [Serializable]
    public class MyData : MyDataTTPKONSOL
    {
        public double I;
        public string MAB3ORMAB4;
        public double Ss_DD1, S1_DD1;
        public int currentDesignCode;
        public bool useTemperatureCombinations;

        public double diaAskEtriyeSoCap, diaAskEtriyeSkCap, diaLTKirisAseCap;

        /// <summary>Soil under the footings: friction angle (°), unit weight (kN/m³), cu and cA (kPa), kind.</summary>
        public double fiA, zeminUnitWeight, cu, cA;
        public string cohesion;

        /// <summary>AzDTN parameters (ProjectGlobal.AzeriDesignCode).</summary>
        public double azdtn_k1, azdtn_k2, azdtn_kp, azdtn_ao;
        public string azdtn_zeminsınıfı;

        /// <summary>EN 1998-1 parameters (ProjectGlobal.EuroDesignCode); euro_gamma1 is the importance factor.</summary>
        public string euro_table42, euro_category, euro_soilType;
        public double euro_agR, euro_damping, euro_gamma1, euro_behaviourfactorq, interstorydriftcoeefficient;
        public int euro_spectrumType;

        public List<ProjectAnalysis.elements.Element_SteelTrussTersV> listSteelTrussMakasTersV;
        public List<CSurtunmeliSarkacIsolator> SurtunmeliSarkacIsolatorList;
        public Hashtable hashSurtunmeliSarkacIsolator;

        /// <summary>
        /// The connection types as the project file names them (the loader's texts), in the
        /// order of <see cref="connectionFlags"/>.
        /// </summary>
        public static readonly string[] connectionTexts = {
            "Arakatlarda Mafsallı-Çatıda Mafsallı",
            "Arakatlarda Rijit-Çatıda Mafsallı",
            "Arakatlarda Mafsallı-Çatıda Rijit",
            "Arakatlarda Rijit-Çatıda Rijit",
            "Arakatlarda Mafsallı-Çatıda Sınırlı Rijit(3Hz)",
            "Arakatlarda (3Hz)Rijit-Çatıda (3Hz)Rijit",
            "TBDY-2018 (Arakatlarda Bağımsız Mesnetlenen)",
            "Arakatlarda Rijit-Çatıda Rijit (TBDY-2018 MAB2)",
            "Arakatlarda Rijit-Çatıda Mafsallı (TBDY-2018 MAB2)",
            "Arakatlarda Rijit-Çatıda Sınırlı Rijit (TBDY-2018 MAB2)"
        };

        /// <summary>The ProjectGlobal flags of the connection types, in the order of <see cref="connectionTexts"/>.</summary>
        static bool[] connectionFlags()
        {
            return new bool[] {
                ProjectGlobal.isArakatMafsallıConnection,
                ProjectGlobal.isArakatRigidConnectionMAB3,
                ProjectGlobal.isArakatRigidConnectionMAB1,
                ProjectGlobal.isCompleteRigidConnectionMAB3,
                ProjectGlobal.isCompleteRigidConnectionMAB1,
                ProjectGlobal.isCompleteMafsalConnection,
                ProjectGlobal.isBagımsızTemel,
                ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2,
                ProjectGlobal.isArakatRigidConnectionMAB2,
                ProjectGlobal.isCompleteRigidConnectionMAB2
            };
        }

        /// <summary>The text of the project's connection type (the first flag set); null when none is set.</summary>
        public static string connectionText()
        {
            bool[] flags = connectionFlags();
            for (int i = 0; i < flags.Length; i++)
                if (flags[i]) return connectionTexts[i];
            return null;
        }

        /// <summary>
        /// The spacings of a grid list (ProjectGlobal.listDX/DY/DZ, the base 0 first) as the
        /// spacing grid holds them, one text per spacing after the base; with marks, a spacing
        /// whose end line carries a roof truss (listDXMakas) gets "-м" after its value, as the
        /// loader reads it back.
        /// </summary>
        public static List<string> gridTexts(List<double> spacings, List<double> marks)
        {
            List<string> texts = new List<string>();
            if (spacings == null) return texts;
            double total = 0;
            for (int i = 1; i < spacings.Count; i++)
            {
                total += spacings[i];
                string text = spacings[i].ToString("R", CultureInfo.CurrentCulture);
                if (marks != null && isMarked(marks, total)) text += "-м";
                texts.Add(text);
            }
            return texts;
        }

        static bool isMarked(List<double> marks, double x)
        {
            foreach (double m in marks)
                if (m != 0 && Math.Abs(m - x) < 1e-6) return true;
            return false;
        }

        /// <summary>
        /// The project as it stands: every value deserializeData reads, taken from ProjectGlobal,
        /// CPerformanceGlobal, CElemanSteelClasses, CRebarDiaList and the roof diaphragm values,
        /// plus the joint restraints and element profiles the project holds.
        /// </summary>
        public static MyData Capture()
        {
            MyData d = new MyData();
            d.BilgiDuzeyKatsayısı = CPerformanceGlobal.BilgiDuzeyKatsayısı;
            d.hedefPerformansDuzeyi = CPerformanceGlobal.hedefPerformansDuzeyi;
            d.springHingeList = CPerformanceGlobal.springHingeList;
            d.manderHingeList = CPerformanceGlobal.manderHingeList;
            d.SurtunmeliSarkacIsolatorList = CPerformanceGlobal.SurtunmeliSarkacIsolatorList;
            d.hashKolonKirisPerformans = CPerformanceGlobal.hashKolonKirisPerformans;
            d.hashSurtunmeliSarkacIsolator = CPerformanceGlobal.hashSurtunmeliSarkacIsolator;

            d.listDX = gridTexts(ProjectGlobal.listDX, ProjectGlobal.listDXMakas);
            d.listDY = gridTexts(ProjectGlobal.listDY, null);
            d.listDZ = gridTexts(ProjectGlobal.listDZ, null);

            d.colonBoyunaClass = CElemanSteelClasses.colonBoyunaClass;
            d.colonEtriyeClass = CElemanSteelClasses.colonEtriyeClass;
            d.temelClass = CElemanSteelClasses.temelClass;
            d.askBoyunaClass = CElemanSteelClasses.askBoyunaClass;
            d.askEtriyeClass = CElemanSteelClasses.askEtriyeClass;
            d.ttpBoyunaClass = CElemanSteelClasses.ttpBoyunaClass;
            d.ttpEtriyeClass = CElemanSteelClasses.ttpEtriyeClass;
            d.kirisBoyunaClass = CElemanSteelClasses.kirisBoyunaClass;
            d.kirisEtriyeClass = CElemanSteelClasses.kirisEtriyeClass;
            d.olukBoyunaClass = CElemanSteelClasses.olukBoyunaClass;
            d.olukEtriyeClass = CElemanSteelClasses.olukEtriyeClass;
            d.mksBoyunaClass = CElemanSteelClasses.mksBoyunaClass;
            d.mksEtriyeClass = CElemanSteelClasses.mksEtriyeClass;
            d.plakaKalinligi = CElemanSteelClasses.plakaKalinligi;

            d.diaMakasEtriyeSoCap = CRebarDiaList.diaMakasEtriyeSoCap;
            d.diaMakasEtriyeSkCap = CRebarDiaList.diaMakasEtriyeSkCap;
            d.diaAskEtriyeSoCap = CRebarDiaList.diaAskEtriyeSoCap;
            d.diaAskEtriyeSkCap = CRebarDiaList.diaAskEtriyeSkCap;
            d.diaFoundationAlt = CRebarDiaList.diaFoundationAlt;
            d.diaFoundationUst = CRebarDiaList.diaFoundationUst;
            d.diaKolonEtriyeCap = CRebarDiaList.diaKolonEtriyeCap;
            d.diaLTKirisAseCap = CRebarDiaList.diaLTKirisAseCap;

            d.currentDesignCode = ProjectGlobal.currentDesignCode;
            d.MAB3ORMAB4 = ProjectGlobal.MAB3ORMAB4;
            d.useTemperatureCombinations = ProjectGlobal.useTemperatureCombinations;
            d.fiA = ProjectGlobal.fiA;
            d.zeminUnitWeight = ProjectGlobal.zeminUnitWeight;
            d.cu = ProjectGlobal.cu;
            d.cA = ProjectGlobal.cA;
            d.cohesion = ProjectGlobal.cohesion;

            d.azdtn_k1 = ProjectGlobal.AzeriDesignCode.k1;
            d.azdtn_k2 = ProjectGlobal.AzeriDesignCode.k2;
            d.azdtn_kp = ProjectGlobal.AzeriDesignCode.kp;
            d.azdtn_ao = ProjectGlobal.AzeriDesignCode.ao;
            d.azdtn_zeminsınıfı = ProjectGlobal.AzeriDesignCode.zeminsınıfı;
            d.euro_table42 = ProjectGlobal.EuroDesignCode.table42;
            d.euro_category = ProjectGlobal.EuroDesignCode.category;
            d.euro_agR = ProjectGlobal.EuroDesignCode.agR;
            d.euro_damping = ProjectGlobal.EuroDesignCode.damping;
            d.euro_gamma1 = ProjectGlobal.EuroDesignCode.importanceClass;
            d.euro_soilType = ProjectGlobal.EuroDesignCode.soilType;
            d.euro_behaviourfactorq = ProjectGlobal.EuroDesignCode.behaviourfactorq;
            d.interstorydriftcoeefficient = ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient;
            d.euro_spectrumType = ProjectGlobal.EuroDesignCode.horizontalSpectrumType;

            d.isSocketedFoundation = ProjectGlobal.isSocketedFoundation;
            d.RUst = ProjectGlobal.RUst;
            d.ZBodrumKatlarinToplamYuksekligi = ProjectGlobal.ZBodrumKatlarinToplamYuksekligi;
            d.isBodrumluBina = ProjectGlobal.isBodrumluBina;

            d.listFloor = ProjectGlobal.listFloor;
            d.listTriangleFloor = ProjectGlobal.listTriangleFloor;
            d.listTriangleCati = ProjectGlobal.listTriangleCati;
            d.listVincler = ProjectGlobal.listVincler;
            d.hashKolonb = ProjectGlobal.hashKolonb;

            d.boylamX = ProjectGlobal.boylamX;
            d.enlemY = ProjectGlobal.enlemY;
            d.kaplama = ProjectGlobal.döşemekaplama;

            d.CKirişSınıfı = ProjectGlobal.CKirişSınıfı;
            d.COGKirişSınıfı = ProjectGlobal.COGKirişSınıfı;
            d.CKolonSınıfı = ProjectGlobal.CKolonSınıfı;
            d.CÖGAşıkSınıfı = ProjectGlobal.CÖGAşıkSınıfı;
            d.CBTAşıkSınıfı = ProjectGlobal.CBTAşıkSınıfı;
            d.CÖGMakasSınıfı = ProjectGlobal.CÖGMakasSınıfı;
            d.CBTMakasSınıfı = ProjectGlobal.CBTMakasSınıfı;
            d.CÖGTTPlakSınıfı = ProjectGlobal.CÖGTTPlakSınıfı;
            d.CBTTTPlakSınıfı = ProjectGlobal.CBTTTPlakSınıfı;
            d.COlukSınıfı = ProjectGlobal.COlukSınıfı;
            d.COGOlukSınıfı = ProjectGlobal.COGOlukSınıfı;
            d.CToppingSınıfı = ProjectGlobal.CToppingSınıfı;
            d.CTemelSınıfı = ProjectGlobal.CTemelSınıfı;

            d.useRoofDiyafram = ProjectGlobal.useRoofDiyafram;
            d.catiKaplamaThickness = ProjectGlobal.catiKaplamaThickness;
            d.trifonSayısıByMetre = CCatiDiyafram.trifonSayısıByMetre;
            d.trifonvidacap = CCatiDiyafram.trifonvidacap;
            d.fy = CCatiDiyafram.fy;

            d.kMaxMafsallı = ProjectGlobal.kMaxMafsallı;
            d.fpk = ProjectGlobal.fpk;
            d.soketTipi = ProjectGlobal.soketTipi;
            d.zeminSınıfı = ProjectGlobal.zeminSınıfı;
            d.zem = ProjectGlobal.qt;
            d.yatakKatsayısı = ProjectGlobal.yatakKatsayısı;
            d.karYükü = ProjectGlobal.karYükü;
            d.catıKaplamaYükü = ProjectGlobal.catıKaplamaYükü;
            d.catıTesisatYükü = ProjectGlobal.catıTesisatYükü;
            d.catıEgim = ProjectGlobal.catıEgim;
            d.aşıkAralıgı = ProjectGlobal.aşıkAralıgı;
            d.I = ProjectGlobal.I;
            d.zemintabliye = ProjectGlobal.zemintabliye;
            d.n = ProjectGlobal.n;
            d.temelboyut = ProjectGlobal.temelboyut;
            d.bağkirişiboyut = ProjectGlobal.bağkirişiboyut;
            d.temelderinligi = ProjectGlobal.temelderinligi;
            d.projeSpecs = ProjectGlobal.projeSpecs;
            d.topping = ProjectGlobal.topping;
            d.listDuvarPerdeAltıX = ProjectGlobal.listDuvarPerdeAltıX;
            d.listDuvarPerdeAltıY = ProjectGlobal.listDuvarPerdeAltıY;
            d.duvarBirimKütle = ProjectGlobal.duvarBirimKütle;
            d.duvarEni = ProjectGlobal.duvarEni;
            d.rijitlikKirisiWidth = ProjectGlobal.rijitlikKirisiWidth;
            d.rijitlikKirisiHeight = ProjectGlobal.rijitlikKirisiHeight;
            d.listFener = ProjectGlobal.listFener;
            d.mahyaAsikMesafe = ProjectGlobal.mahyaAsikMesafe;
            d.use09GTemel = ProjectGlobal.use09GTemel;
            d.useNegativeTemelCheck = ProjectGlobal.useNegativeTemelCheck;
            d.otomatikKayıtYapsın = ProjectGlobal.otomatikKayıtYapsın;
            d.radyeH = ProjectGlobal.radyeH;
            d.radyeAmpatman = ProjectGlobal.radyeAmpatman;

            d.rigid = connectionText();
            d.model = ProjectGlobal.model ?? new BriefFiniteElementNet.Model();
            d.listNode = ProjectGlobal.listNode;

            d.listPerdeX = ProjectGlobal.listPerdeX;
            d.listPerdeY = ProjectGlobal.listPerdeY;
            d.listPanelX = ProjectGlobal.listPanelX;
            d.listPanelY = ProjectGlobal.listPanelY;
            d.listBkX = ProjectGlobal.listBkX;
            d.listBkY = ProjectGlobal.listBkY;
            d.listTekilTemel = ProjectGlobal.listTekilTemel;
            d.listMatTemel = ProjectGlobal.listMatTemel;
            d.listSeritTemelX = ProjectGlobal.listSeritTemelX;
            d.listSeritTemelY = ProjectGlobal.listSeritTemelY;
            d.listKirisSeritTemelX = ProjectGlobal.listKirisSeritTemelX;
            d.listKirisSeritTemelY = ProjectGlobal.listKirisSeritTemelY;
            d.listPerdeTemelX = ProjectGlobal.listPerdeTemelX;
            d.listPerdeTemelY = ProjectGlobal.listPerdeTemelY;

            d.hashElementsSec = ProjectGlobal.hashElementSections;
            d.hashSoketResults = ProjectGlobal.hashSoketResults;
            d.hashDrawingElementNameList = ProjectGlobal.hashDrawingElementNameList;
            d.hashCustomLoads = ProjectGlobal.hashCustomLoads;
            d.hashJointRestraints = ProjectGlobal.hashJointRestraints;
            d.hashElementParabolicProfiles = ProjectGlobal.hashElementParabolicProfiles;

            d.listMakas = ProjectGlobal.listMakas;
            d.isesnekderz = ProjectGlobal.isesnekderz;
            d.listSteelTrussMakas = ProjectGlobal.listSteelTrussMakas;
            d.listSteelTrussMakasTersV = ProjectGlobal.listSteelTrussMakasTersV;
            d.listIKiris = ProjectGlobal.listIKiris;
            d.listDikdortgentKiris = ProjectGlobal.listDikdortgentKiris;
            d.listKopruKiris = ProjectGlobal.listKopruKiris;

            d.Ss_DD1 = ProjectGlobal.Ss_DD1;
            d.S1_DD1 = ProjectGlobal.S1_DD1;
            d.Ss_DD2 = ProjectGlobal.Ss_DD2;
            d.S1_DD2 = ProjectGlobal.S1_DD2;
            d.Ss_DD3 = ProjectGlobal.Ss_DD3;
            d.S1_DD3 = ProjectGlobal.S1_DD3;
            d.deltaT = ProjectGlobal.deltaT;
            d.BKS = ProjectGlobal.BKS;
            d.DD = ProjectGlobal.DD;
            return d;
        }

        /// <summary>Writes the record to the stream with BinaryFormatter.</summary>
        public void Write(Stream stream)
        {
            new BinaryFormatter().Serialize(stream, this);
        }

        /// <summary>Writes the record to the file.</summary>
        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                Write(stream);
        }
    }

    /// <summary>
    /// Maps the type names a project file stores to this program's types: the namespaces the
    /// original program's types were saved under (FAB2018, ALTAVO, ZALVOZO2018) become
    /// ProjectAnalysis, and each assembly is looked up among the loaded ones by its simple name,
    /// whatever version, culture or key the file names (also inside generic arguments). A type
    /// found nowhere, or one a project never holds (see <see cref="isAllowed"/>), stops the load
    /// with a SerializationException naming it.
    /// </summary>
    public class FemNetSerializationBinderFAB : SerializationBinder
    {
        static readonly string[] oldNamespaces = { "FAB2018.", "ALTAVO.", "ZALVOZO2018." };

        public override Type BindToType(string assemblyName, string typeName)
        {
            string name = mapNamespaces(typeName);
            Type type = Type.GetType(name + ", " + assemblyName, findAssembly, findType, false);
            if (type == null) type = findType(null, name, false);
            if (type == null)
                throw new SerializationException("Type not found: " + typeName + ", " + assemblyName);
            if (!isAllowed(type))
                throw new SerializationException("Type not allowed in a project file: " + typeName + ", " + assemblyName);
            return type;
        }

        static readonly string[] ownAssemblies = { "FAB2015", "BriefFiniteElementNet", "BriefFiniteElementNonlinear" };
        static readonly Type[] plainTypes = { typeof(object), typeof(string), typeof(decimal), typeof(DateTime), typeof(TimeSpan), typeof(Guid),
            typeof(Nullable<>), typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>), typeof(Hashtable), typeof(ArrayList) };

        /// <summary>
        /// The types a project file holds: this program's and its finite-element libraries' own,
        /// plain values, and the framework's lists and tables of them (with the equality comparers
        /// a table stores). Any other type could run code while it is read.
        /// </summary>
        static bool isAllowed(Type t)
        {
            if (t.IsArray) return isAllowed(t.GetElementType());
            if (t.IsGenericType && !t.IsGenericTypeDefinition)
            {
                foreach (Type a in t.GetGenericArguments())
                    if (!isAllowed(a)) return false;
                t = t.GetGenericTypeDefinition();
            }
            if (t.IsPrimitive || t.IsEnum || Array.IndexOf(plainTypes, t) >= 0) return true;
            if (Array.IndexOf(ownAssemblies, t.Assembly.GetName().Name) >= 0) return true;
            return t.Assembly == typeof(object).Assembly && t.Namespace == "System.Collections.Generic" && t.Name.EndsWith("EqualityComparer`1");
        }

        /// <summary>The type name with the original program's namespaces replaced by ProjectAnalysis.</summary>
        static string mapNamespaces(string typeName)
        {
            string name = typeName;
            foreach (string old in oldNamespaces)
                name = name.Replace(old, "ProjectAnalysis.");
            return name;
        }

        /// <summary>The loaded assembly of that simple name, else this program's assembly (the one the file's own types came from).</summary>
        static Assembly findAssembly(AssemblyName name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (string.Equals(a.GetName().Name, name.Name, StringComparison.OrdinalIgnoreCase)) return a;
            try
            {
                return Assembly.Load(name.Name);
            }
            catch (IOException)
            {
                return typeof(MyData).Assembly;
            }
        }

        /// <summary>The type in the given assembly, else in any loaded assembly.</summary>
        static Type findType(Assembly assembly, string name, bool ignoreCase)
        {
            Type t = assembly != null ? assembly.GetType(name, false, ignoreCase) : null;
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name, false, ignoreCase);
                if (t != null) return t;
            }
            return null;
        }
    }
}
